/*
 * Reads the product side of a recipe item row. The product type part is delegated to
 * TipoProdutoProdutoDatabaseAdapter, and the product id and name are read under an alias derived
 * from the product and itemrecipe table names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class ProdutoItemReceitaReceitaDatabaseAdapter : DatabaseToObjectAdapter<ProdutoItemReceitaReceita>
    {
        /// <summary>
        /// Computed once at type initialization; idproduct and name are looked up under this alias
        /// rather than under a plain table name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product", "itemrecipe");
        
        readonly TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter;
        
        public ProdutoItemReceitaReceitaDatabaseAdapter(TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter)
        {
            this.tipoProdutoAdapter = tipoProdutoAdapter;
        }
        
        public ProdutoItemReceitaReceita FromDataReader(MappedDbDataReader reader)
        {
            return new(
                tipoProdutoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproduct"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
