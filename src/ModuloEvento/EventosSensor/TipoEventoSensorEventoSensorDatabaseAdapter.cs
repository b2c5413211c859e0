/*
 * Reads the sensor event type joined to a sensorevent row, taking its id and name from columns
 * under the joined table's alias.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;
    using Solribex.Infrastructure.Database.Sql;

    public sealed class TipoEventoSensorEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoSensorEventoSensor>
    {
        public TipoEventoSensorEventoSensor FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoSensorEventoSensor(
                reader.GetInt32(TableAlias, "idsensoreventtype"),
                reader.GetString(TableAlias, "name"));
        }

        /// <summary>
        /// Derived once for the type from the sensoreventtype table and its parent sensorevent
        /// table, so this name read targets the joined type table.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensoreventtype", "sensorevent");
    }
}
