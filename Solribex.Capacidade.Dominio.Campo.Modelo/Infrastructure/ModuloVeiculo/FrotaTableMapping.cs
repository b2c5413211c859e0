/*
 * Maps the fleet table, keyed by idfleet with name as its name column; idvehiclechecklist ties it
 * to vehiclechecklist, and fleet_activity and vehicle fill the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class FrotaTableMapping : TableMapping
    {
        public FrotaTableMapping()
            : base("fleet", new[] { "idfleet" }, "name",
                   new[] { "idfleet", "name", "idvehiclechecklist" },
                   new[] { "vehiclechecklist" },
                   new[] { "fleet_activity", "vehicle" })
        {
        }
    }
}
