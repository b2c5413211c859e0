/*
 * Parent planning of a micro-planning; MicroPlanejamentoOrdemServico in the service-order data
 * reuses this record too.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    public sealed record PlanejamentoMicroPlanejamento(int Identidade, string? Nome);
}
