/*
 * Immutable int identity with a nullable Nome, held as ReceitaOperacao's Receita.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record ReceitaReceitaOperacao(int Identidade, string? Nome);
}
