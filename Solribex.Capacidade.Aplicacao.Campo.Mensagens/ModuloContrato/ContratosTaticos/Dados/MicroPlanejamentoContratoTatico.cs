/*
 * Micro-planning reference inside ContratoTatico, carrying its parent
 * PlanejamentoMicroPlanejamento, its identity and an optional name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record MicroPlanejamentoContratoTatico(PlanejamentoMicroPlanejamento Planejamento, int Identidade, string? Nome);
}
