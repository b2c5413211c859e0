/*
 * Builds a TipoProduto from one row and turns an IdentidadeTipoProduto into a filter on
 * producttype.idproducttype. The category part is delegated to the injected
 * CategoriaProdutoTipoProdutoDatabaseAdapter, which reads the same current row, so the query must
 * also carry the category columns that adapter expects.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class TipoProdutoDatabaseAdapter :
        DatabaseToObjectAdapter<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>
        , ObjectToDatabaseAdapter<IdentidadeTipoProduto>
    {
        private readonly CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter;

        public TipoProdutoDatabaseAdapter(CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter)
        {
            this.categoriaProdutoAdapter = categoriaProdutoAdapter;
        }

        /// <summary>
        /// Category comes first, then id and name qualified by producttype; name is read with
        /// GetString here, unlike the GetNotNullString in NomeTipoProdutoDatabaseAdapter.
        /// </summary>
        public Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto FromDataReader(MappedDbDataReader reader) =>
            new Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto(
                categoriaProdutoAdapter.FromDataReader(reader),
                reader.GetInt32("producttype", "idproducttype"),
                reader.GetString("producttype", "name"));

        public System.Collections.Generic.IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoProduto value)
        {
            yield return new DbParameterDefinition("producttype", "idproducttype", value.Valor);
        }
    }
}
