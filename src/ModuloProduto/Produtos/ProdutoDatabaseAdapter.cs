/*
 * Maps product rows to Produto, and product identities to the idproduct key parameter. Reading is
 * nested. The same reader row goes to TipoProdutoProdutoDatabaseAdapter, which reads type columns
 * under an alias and passes the row on to a category adapter. So a product query must return
 * product, type and category columns together in a single row.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    internal sealed class ProdutoDatabaseAdapter
        : DatabaseToObjectAdapter<Produto>, ObjectToDatabaseAdapter<IdentidadeProduto>
    {
        private readonly TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter;

        public ProdutoDatabaseAdapter(TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter)
        {
            this.tipoProdutoAdapter = tipoProdutoAdapter;
        }

        public Produto FromDataReader(MappedDbDataReader reader)
        {
            return new Produto(
                tipoProduto: tipoProdutoAdapter.FromDataReader(reader),
                idProduto: reader.GetInt32("product", "idproduct"),
                name: reader.GetString("product", "name"),
                unit: reader.GetString("product", "unit")
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeProduto value)
        {
            yield return new DbParameterDefinition("product", "idproduct", value.Valor);
        }
    }
}
