/*
 * Builds an ItemReceitaReceita from one joined row without the owning recipe id. Product fields
 * come from the injected product adapter, and the concentration comes from the itemrecipe column.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class ItemReceitaDatabaseAdapter : DatabaseToObjectAdapter<ItemReceitaReceita>
    {
        readonly ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter;

        public ItemReceitaDatabaseAdapter(ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter)
        {
            this.produtoAdapter = produtoAdapter;
        }

        public ItemReceitaReceita FromDataReader(MappedDbDataReader reader)
        {
            return new(
                produtoAdapter.FromDataReader(reader!),
                reader.GetFloat("itemrecipe", "concentration")
            );
        }
    }
}
