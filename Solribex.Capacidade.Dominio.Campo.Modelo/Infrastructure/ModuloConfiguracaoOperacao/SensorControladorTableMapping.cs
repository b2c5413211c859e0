/*
 * Maps controller_sensor with the same shape as the other sensor link tables: key idcontroller
 * plus idsensorevent, columns name and sensor_number, references to controller and sensorevent,
 * and an empty last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorControladorTableMapping : TableMapping
    {
        public SensorControladorTableMapping()
            : base("controller_sensor", new[] { "idcontroller", "idsensorevent" }, "name",
                   new[] { "idcontroller", "idsensorevent", "name", "sensor_number" },
                   new[] { "controller", "sensorevent" },
                   new string[0])
        {
        }
    }
}
