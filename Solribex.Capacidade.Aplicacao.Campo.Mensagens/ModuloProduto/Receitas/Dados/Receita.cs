/*
 * Recipe with a nullable name and a nullable array of ItemReceitaReceita lines, each pairing a
 * product with a concentration.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados
{
    public sealed record Receita(int Identidade, string? Nome, ItemReceitaReceita[]? Itens);
}
