/*
 * Reads a recipe's id and non-null name from the current row into ReceitaReceitaMissao. Both
 * columns are looked up under an alias derived from "recipe" and "recipe_mission".
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    public sealed class ReceitaReceitaMissaoDatabaseAdapter : DatabaseToObjectAdapter<ReceitaReceitaMissao>
    {
        /// <summary>
        /// Computed once per type and shared by all instances.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("recipe", "recipe_mission");

        public ReceitaReceitaMissao FromDataReader(MappedDbDataReader reader)
        {
            return new ReceitaReceitaMissao(
                reader.GetInt32(TableAlias, "idrecipe"),
                reader.GetNotNullString(TableAlias, "name")
            );
        }
    }
}
