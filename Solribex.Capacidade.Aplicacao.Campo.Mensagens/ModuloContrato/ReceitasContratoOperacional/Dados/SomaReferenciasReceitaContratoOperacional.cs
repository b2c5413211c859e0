/*
 * Reference summary that holds only the recipe, service-order and operation identities and no
 * counts.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record SomaReferenciasReceitaContratoOperacional(int IdentidadeReceita, int IdentidadeOrdemServico, int IdentidadeOperacao);
}
