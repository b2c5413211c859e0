/*
 * Recipe identity and non-null name used by the recipe name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados
{
    public sealed record NomeReceita(int Identidade, string Nome);
}
