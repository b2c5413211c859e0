/*
 * Reads the occupation event type joined to an ocupationevent row. Its id, classification and name
 * come from columns under the joined table's alias, and the classification integer is cast to
 * ClassificacaoTipoEventoOcupacao.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
    using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;
    using Solribex.Infrastructure.Database.DataTransfer;
    using Solribex.Infrastructure.Database.Sql;

    public sealed class TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoOcupacaoEventoOcupacao>
    {
        public TipoEventoOcupacaoEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoOcupacaoEventoOcupacao(
                reader.GetInt32(TableAlias, "idocupationeventtype"),
                (ClassificacaoTipoEventoOcupacao)reader.GetInt32(TableAlias, "classification"),
                reader.GetString(TableAlias, "name"));
        }

        /// <summary>
        /// Computed once for the type from the type table and its parent ocupationevent table.
        /// Reads under this alias stay apart from the parent's own columns, such as
        /// ocupationevent's name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("ocupationeventtype", "ocupationevent");
    }
}
