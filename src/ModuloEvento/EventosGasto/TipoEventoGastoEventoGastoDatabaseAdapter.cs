/*
 * Reads the expense event type's id and name from a row in which expenseeventtype is joined to
 * expenseevent.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    public sealed class TipoEventoGastoEventoGastoDatabaseAdapter :
        DatabaseToObjectAdapter<TipoEventoGastoEventoGasto>
    {
        /// <summary>
        /// The alias is derived from the pair of table names, computed once when the type is first
        /// used, and shared by every read.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("expenseeventtype", "expenseevent");

        public TipoEventoGastoEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoGastoEventoGasto(
                reader.GetInt32(TableAlias, "idexpenseeventtype"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
