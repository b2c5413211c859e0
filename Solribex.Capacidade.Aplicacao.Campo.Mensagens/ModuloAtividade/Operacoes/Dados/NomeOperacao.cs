/*
 * Immutable identity-and-name pair whose Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed record NomeOperacao(int Identidade, string Nome);
}
