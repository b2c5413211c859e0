/*
 * Service-order totals, each a long: operational contracts and work-front links for Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record SomaReferenciasOrdemServico(int Identidade, long QuantidadeContratosOperacionais, long QuantidadeFrentesTrabalhoOrdemServico);
}
