/*
 * Maps microplanning, keyed by idmicroplanning with name as its name column and a shortname,
 * holding idplanning for planning; orderservice, tacticalcontract and workfront_microplanning,
 * each carrying idmicroplanning, fill the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class MicroPlanejamentoTableMapping : TableMapping
    {
        public MicroPlanejamentoTableMapping()
            : base("microplanning", new[] { "idmicroplanning" }, "name",
                   new[] { "idmicroplanning", "idplanning", "name", "shortname" },
                   new[] { "planning" },
                   new[] { "orderservice", "tacticalcontract", "workfront_microplanning" })
        {
        }
    }
}
