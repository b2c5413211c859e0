/*
 * Micro-planning with its parent planning; Nome is required while NomeCurto may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    public sealed record MicroPlanejamento(PlanejamentoMicroPlanejamento Planejamento, int Identidade, string Nome, string? NomeCurto);
}
