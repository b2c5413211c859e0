/*
 * Maps opeartion_configuration_sensor, keyed by the pair idoperationconfiguration and
 * idsensorevent, so each sensor event can appear at most once per configuration; rows also carry
 * name and sensor_number and refer to operation_configuration and sensorevent.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorConfiguracaoOperacaoTableMapping : TableMapping
    {
        public SensorConfiguracaoOperacaoTableMapping()
            : base("opeartion_configuration_sensor", new[] { "idoperationconfiguration", "idsensorevent" }, "name",
                   new[] { "idoperationconfiguration", "idsensorevent", "name", "sensor_number" },
                   new[] { "operation_configuration", "sensorevent" },
                   new string[0])
        {
        }
    }
}
