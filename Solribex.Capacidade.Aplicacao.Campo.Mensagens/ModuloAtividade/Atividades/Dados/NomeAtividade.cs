/*
 * Immutable identity-and-name pair whose Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record NomeAtividade(int Identidade, string Nome);
}
