/*
 * Immutable identity-and-name pair whose Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados
{
    public sealed record NomeTipoImplemento(int Identidade, string Nome);
}
