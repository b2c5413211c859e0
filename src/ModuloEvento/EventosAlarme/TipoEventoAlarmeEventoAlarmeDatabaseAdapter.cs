/*
 * Reads the alarm event type part of a joined alarm event row. EventoAlarmeDatabaseAdapter uses it
 * to fill the nested type of each EventoAlarme.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;
    using Solribex.Infrastructure.Database.Sql;

    public sealed class TipoEventoAlarmeEventoAlarmeDatabaseAdapter
        : DatabaseToObjectAdapter<TipoEventoAlarmeEventoAlarme>
    {
        /// <summary>
        /// Computed once for the type. The id and name are read under this alias, so the row must
        /// carry the type columns under the alias TableAliasing gives for alarmeventtype joined to
        /// alarmevent.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("alarmeventtype", "alarmevent");

        public TipoEventoAlarmeEventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoAlarmeEventoAlarme(
                reader.GetInt32(TableAlias, "idalarmeventtype"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
