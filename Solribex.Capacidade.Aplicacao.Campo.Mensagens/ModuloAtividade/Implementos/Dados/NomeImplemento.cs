/*
 * Immutable identity-and-name pair whose Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed record NomeImplemento(int Identidade, string Nome);
}
