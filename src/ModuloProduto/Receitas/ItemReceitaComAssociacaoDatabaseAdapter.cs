/*
 * Maps a joined row to an ItemReceitaComAssociacao. The owning recipe id and the concentration
 * come from table-qualified itemrecipe columns, and the product part is delegated to the injected
 * ProdutoItemReceitaReceitaDatabaseAdapter, which reads the same row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class ItemReceitaComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ItemReceitaComAssociacao>
    {
        readonly ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter;

        public ItemReceitaComAssociacaoDatabaseAdapter(ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter)
        {
            this.produtoAdapter = produtoAdapter;
        }

        public ItemReceitaComAssociacao FromDataReader(MappedDbDataReader reader)
        {
            return new(
                reader.GetInt32("itemrecipe", "idrecipe"),
                new(produtoAdapter.FromDataReader(reader), 
                    reader.GetFloat("itemrecipe", "concentration"))
            );
        }
    }
}
