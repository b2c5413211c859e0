/*
 * Maps the implement type that is joined to an implement row, reading its id and name under the
 * implementtype alias.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class TipoImplementoImplementoDatabaseAdapter : DatabaseToObjectAdapter<TipoImplementoImplemento>
    {
        /// <summary>
        /// Computed once per type; the alias keeps this name column distinct from implement.name in
        /// the same row, which ImplementoDatabaseAdapter reads alongside it.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("implementtype", "implement");

        public TipoImplementoImplemento FromDataReader(MappedDbDataReader reader)
        {
            return new TipoImplementoImplemento(reader.GetInt32(TableAlias, "idimplementtype"), reader.GetString(TableAlias, "name"));
        }
    }
}
