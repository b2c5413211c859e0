/*
 * Micro-planning summary nested in a work-front link; it reuses PlanejamentoMicroPlanejamento from
 * the micro-planning data namespace and exposes the lowercase properties planejamento, identidade
 * and nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados
{
    public sealed record MicroPlanejamentoFrenteTrabalhoMicroPlanejamento(PlanejamentoMicroPlanejamento planejamento, int identidade, string? nome);
}
