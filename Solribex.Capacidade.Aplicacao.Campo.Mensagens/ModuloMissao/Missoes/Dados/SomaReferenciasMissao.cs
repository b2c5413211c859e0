/*
 * Three mission key integers paired with a long total held in ReferenciasReceitaMissao.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record SomaReferenciasMissao(int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao, long ReferenciasReceitaMissao);
}
