/*
 * Reads the recipe side of a joined recipe operation row, taking the recipe id and name under the
 * alias built for recipe within recipe_operation. This is a different alias from the one the
 * operation adapter uses for its own name column.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ReceitaReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<ReceitaReceitaOperacao>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("recipe", "recipe_operation");

        public ReceitaReceitaOperacao FromDataReader(MappedDbDataReader reader) =>
            new ReceitaReceitaOperacao(
                reader.GetInt32(TableAlias, "idrecipe"),
                reader.GetString(TableAlias, "name"));
    }
}
