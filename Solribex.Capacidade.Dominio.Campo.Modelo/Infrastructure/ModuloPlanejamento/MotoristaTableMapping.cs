/*
 * Maps the driver table, keyed by idperson and idvehicle, so a person is paired with a given
 * vehicle at most once; it records datecreate and refers to person and vehicle.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class MotoristaTableMapping : TableMapping
    {
        public MotoristaTableMapping()
            : base("driver", new[] { "idperson", "idvehicle" }, null,
                   new[] { "idperson", "idvehicle", "datecreate" },
                   new[] { "person", "vehicle" },
                   new string[0])
        {
        }
    }
}
