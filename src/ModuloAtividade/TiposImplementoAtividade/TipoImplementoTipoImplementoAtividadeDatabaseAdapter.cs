/*
 * Reads the implement-type part of a joined implement-type/activity row. Its id and name are taken
 * under an alias derived once, at type initialisation, from implementtype and
 * implementtype_activity, the same pairing the activity adapter uses with its own table.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class TipoImplementoTipoImplementoAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<TipoImplementoTipoImplementoAtividade>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("implementtype", "implementtype_activity");

        public TipoImplementoTipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new TipoImplementoTipoImplementoAtividade(
                identidade: reader.GetInt32(TableAlias, "idimplementtype"),
                descricao: reader.GetString(TableAlias, "name"));
        }
    }
}
