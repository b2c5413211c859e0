/*
 * Maps a row joined from sensorevent and opeartion_configuration_sensor to an
 * EventoSensorSensorConfiguracaoOperacao. It combines the result of the injected sensor-event-type
 * adapter with the event's id and name, both read under a table alias.
 */
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<EventoSensorSensorConfiguracaoOperacao>
    {
        /// <summary>
        /// The alias is built from the two table names exactly as written and shared by all
        /// instances. Both idsensorevent and name are read qualified by it.
        /// </summary>
        private static readonly string TableAlias =
            TableAliasing.GetTableAlias("sensorevent", "opeartion_configuration_sensor");

        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter
                                                                         tipoEventoAdapter)
        {
            this.tipoEventoAdapter = tipoEventoAdapter;
        }

        public EventoSensorSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // The event-type adapter reads the current row first. This mapping uses GetString for
            // name, not the GetNotNullString seen in the name adapters, so its null handling
            // follows GetString.
            return new EventoSensorSensorConfiguracaoOperacao(tipoEventoAdapter.FromDataReader(reader),
                                                              reader.GetInt32(TableAlias, "idsensorevent"),
                                                              reader.GetString(TableAlias, "name"));
        }
    }
}
