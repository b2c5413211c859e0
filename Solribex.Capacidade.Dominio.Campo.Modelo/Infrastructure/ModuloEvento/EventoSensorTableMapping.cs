/*
 * Maps sensorevent, keyed by idsensorevent with name, measurementunit and defaultvalue, referring
 * to sensoreventtype; its last list names the four sensor link tables, each of which includes
 * idsensorevent in its key.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoSensorTableMapping : TableMapping
    {
        public EventoSensorTableMapping()
            : base("sensorevent", new[] { "idsensorevent" }, "name",
                   new[] { "idsensorevent", "idsensoreventtype", "name", "measurementunit", "defaultvalue" },
                   new[] { "sensoreventtype" },
                   new[] { "application_product_section_sensor", "application_product_sensor", "controller_sensor", "opeartion_configuration_sensor" })
        {
        }
    }
}
