/*
 * Maps the planning table, holding only idplanning and name and keyed by the id; it refers to
 * nothing and lists microplanning, strategiccontract and workfront_planning, each holding
 * idplanning.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class PlanejamentoTableMapping : TableMapping
    {
        public PlanejamentoTableMapping()
            : base("planning", new[] { "idplanning" }, "name",
                   new[] { "idplanning", "name" },
                   new string[0],
                   new[] { "microplanning", "strategiccontract", "workfront_planning" })
        {
        }
    }
}
