/*
 * Immutable identity-and-name pair whose Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados
{
    public sealed record NomeTipoAtividade(int Identidade, string Nome);
}
