/*
 * Builds the product-type part of a product row. The injected category adapter fills in its
 * category from the same reader.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    internal sealed class TipoProdutoProdutoDatabaseAdapter : DatabaseToObjectAdapter<TipoProdutoProduto>
    {
        /// <summary>
        /// Computed once, when the type is initialized, from the producttype and product table
        /// names. Type columns are read under this alias instead of producttype, so it must match
        /// the name the product query gives the joined type table.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("producttype", "product");

        private readonly CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter;

        public TipoProdutoProdutoDatabaseAdapter(CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter)
        {
            this.categoriaProdutoAdapter = categoriaProdutoAdapter;
        }

        public TipoProdutoProduto FromDataReader(MappedDbDataReader reader)
        {
            return new TipoProdutoProduto(
                categoriaProduto: categoriaProdutoAdapter.FromDataReader(reader),
                idTipoProduto: reader.GetInt32(TableAlias, "idproducttype"),
                name: reader.GetString(TableAlias, "name")
            );
        }
    }
}
