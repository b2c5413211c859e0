/*
 * Maps the sensor-event part of a controller-sensor row. An event type is read by a nested
 * adapter, and the event's id and name are taken from the sensor-event table's aliased columns.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class EventoSensorSensorControladorDatabaseAdapter : DatabaseToObjectAdapter<EventoSensorSensorControlador>
    {
        /// <summary>
        /// Alias of sensorevent as joined under controller_sensor; the event name is read through
        /// this alias, while SensorControladorDatabaseAdapter reads an unaliased name column from
        /// the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensorevent", "controller_sensor");

        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorControladorDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter)
        {
            this.tipoEventoAdapter = tipoEventoAdapter;
        }

        /// <summary>
        /// The name is read with GetString, unlike the GetNotNullString call in the names adapter.
        /// </summary>
        public EventoSensorSensorControlador FromDataReader(MappedDbDataReader reader) => new EventoSensorSensorControlador(
            tipoEventoAdapter.FromDataReader(reader),
            reader.GetInt32(TableAlias, "idsensorevent"),
            reader.GetString(TableAlias, "name")
            );
    }
}
