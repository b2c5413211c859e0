/*
 * Pairs a recipe item with the integer id of its recipe, so that items fetched together can be
 * grouped per recipe, as PreencherItemsReceita does.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class ItemReceitaComAssociacao
    {
        public ItemReceitaComAssociacao(int identidadeReceita, ItemReceitaReceita itemReceita)
        {
            IdentidadeReceita = identidadeReceita;
            ItemReceita = itemReceita;
        }

        public int IdentidadeReceita { get; }

        public ItemReceitaReceita ItemReceita { get; }
    }
}
