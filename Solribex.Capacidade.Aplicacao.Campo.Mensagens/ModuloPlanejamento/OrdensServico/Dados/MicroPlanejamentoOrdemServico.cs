/*
 * Micro-planning as embedded in a service order: its parent planning, its
 * MicroPlanejamentoAtividadeIdentidade and a nullable name. It reuses
 * PlanejamentoMicroPlanejamento from the micro-planning data.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record MicroPlanejamentoOrdemServico(PlanejamentoMicroPlanejamento Planejamento, int MicroPlanejamentoAtividadeIdentidade, string? Nome);
}
