/*
 * Reads the sensor event part of a SensorProdutoAplicacao from a joined row, combining the event
 * type read by TipoEventoSensorEventoSensorDatabaseAdapter with the event id and name taken from
 * alias-qualified columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class EventoSensorSensorProdutoAplicacaoDatabaseAdapter :
        DatabaseToObjectAdapter<EventoSensorSensorProdutoAplicacao>
    {
        /// <summary>
        /// Alias of the sensorevent table as joined under application_product_sensor; qualifying
        /// with it keeps this name apart from the sensor's own unqualified name column.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensorevent", "application_product_sensor");
        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorProdutoAplicacaoDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter) =>
            this.tipoEventoAdapter = tipoEventoAdapter;

        public EventoSensorSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new EventoSensorSensorProdutoAplicacao(this.tipoEventoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idsensorevent"), reader.GetString(TableAlias, "name"));
    }
}
