/*
 * Mission name keyed by three integers: service order, operation and plot identities.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record NomeMissao(int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao, string? Nome);
}
