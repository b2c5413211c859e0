/*
 * Turns one data-reader row into a CategoriaProdutoTipoProduto from its integer id and its name.
 * Both columns are read under the alias that TableAliasing builds from the "productcategory" and
 * "producttype" table names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class CategoriaProdutoTipoProdutoDatabaseAdapter
        : DatabaseToObjectAdapter<CategoriaProdutoTipoProduto>
    {
        /// <summary>
        /// The alias is computed once, when the type is first used, and shared by every call.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("productcategory", "producttype");

        public CategoriaProdutoTipoProduto FromDataReader(MappedDbDataReader reader)
        {
            return new CategoriaProdutoTipoProduto(reader.GetInt32(TableAlias, "idproductcategory"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
