/*
 * Micro-planning totals, each a long: service orders, tactical contracts and work-front links for
 * the micro-planning named by Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    public sealed record SomaReferenciasMicroPlanejamento(int Identidade, long QuantidadeOrdensServico, long QuantidadeContratosTaticos, long QuantidadeFrentesTrabalhoMicroPlanejamento);
}
