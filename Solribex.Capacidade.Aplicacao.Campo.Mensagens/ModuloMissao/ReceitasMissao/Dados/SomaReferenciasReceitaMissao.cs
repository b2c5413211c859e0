/*
 * Holds only the four integer keys of one mission recipe: recipe, service order, operation and
 * plot.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record SomaReferenciasReceitaMissao(int IdentidadeReceita, int IdentidadeOrdemServico, int IdentidadeOperacao, int IdentidadeTalhao);
}
