/*
 * Maps workfront_microplanning as a pure link table: its two columns, idworkfront and
 * idmicroplanning, are also its key, so each pair is stored once; it has no name column and refers
 * to workfront and microplanning.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class FrenteTrabalhoMicroPlanejamentoTableMapping : TableMapping
    {
        public FrenteTrabalhoMicroPlanejamentoTableMapping()
            : base("workfront_microplanning", new[] { "idworkfront", "idmicroplanning" }, null,
                   new[] { "idworkfront", "idmicroplanning" },
                   new[] { "workfront", "microplanning" },
                   new string[0])
        {
        }
    }
}
