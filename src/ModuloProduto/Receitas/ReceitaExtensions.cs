/*
 * Returns a new Receita with the given recipe's identity and name and the supplied item array,
 * without touching the given instance.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    static class ReceitaExtensions
    {
        public static Receita ComItemsReceita(this Receita receita, ItemReceitaReceita[] items)
        {
            return new(
                receita.Identidade,
                receita.Nome,
                items
            );
        }
    }
}
