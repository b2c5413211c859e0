/*
 * Maps workfront_planning, linking workfront to planning through the key pair idworkfront and
 * idplanning, which are its only columns; it passes null for the name column and lists nothing
 * after.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class FrenteTrabalhoPlanejamentoTableMapping : TableMapping
    {
        public FrenteTrabalhoPlanejamentoTableMapping()
            : base("workfront_planning", new[] { "idworkfront", "idplanning" }, null,
                   new[] { "idworkfront", "idplanning" },
                   new[] { "workfront", "planning" },
                   new string[0])
        {
        }
    }
}
