/*
 * Converts in both directions for operation-configuration sensors. FromDataReader assembles a
 * SensorConfiguracaoOperacao from one row, using two injected sub-adapters for the configuration
 * and sensor-event parts. ToDbParameters turns an IdentidadeSensorConfiguracaoOperacao into the
 * column parameters that identify it.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class SensorConfiguracaoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<SensorConfiguracaoOperacao>,
          ObjectToDatabaseAdapter<IdentidadeSensorConfiguracaoOperacao>
    {
        private readonly ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter configuracaoAdapter;
        private readonly EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter eventoSensorAdapter;

        public SensorConfiguracaoOperacaoDatabaseAdapter(
            ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter configuracaoAdapter,
            EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter eventoSensorAdapter)
        {
            this.configuracaoAdapter = configuracaoAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        public SensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // Arguments are evaluated in order. The configuration adapter reads the row first,
            // then the event adapter, then name and sensor_number are read without a table alias.
            return new SensorConfiguracaoOperacao(configuracaoAdapter.FromDataReader(reader),
                                                  eventoSensorAdapter.FromDataReader(reader),
                                                  reader.GetString("name"),
                                                  reader.GetInt32("sensor_number"));
        }

        /// <summary>
        /// This is an iterator, so the parameters are produced lazily and in a fixed order, both
        /// against table opeartion_configuration_sensor. For example, identity (5, 12) yields
        /// idoperationconfiguration = 5 and then idsensorevent = 12.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorConfiguracaoOperacao value)
        {
            yield return new DbParameterDefinition("opeartion_configuration_sensor",
                                                   "idoperationconfiguration",
                                                   value.ConfiguracaoOperacao);
            yield return new DbParameterDefinition("opeartion_configuration_sensor",
                                                   "idsensorevent",
                                                   value.EventoSensor);
        }
    }
}
