/*
 * Builds the sensor-event part of a sensor section record from one row of a joined result. First
 * the injected event-type adapter reads its own columns from the same reader row. Then the event
 * id and name are read under the alias for the sensorevent table as joined from
 * application_product_section_sensor.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<EventoSensorSensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// The alias is computed once for the class. The reads below use it, so the query must
        /// expose idsensorevent and name under this same alias.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensorevent", "application_product_section_sensor");

        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter)
        {
            this.tipoEventoAdapter = tipoEventoAdapter;
        }

        public EventoSensorSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new EventoSensorSensorSecaoProdutoAplicacao
            (
                tipoEventoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idsensorevent"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
