/*
 * Tactical-contract name, keyed by the micro-planning and activity identities; Nome may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record NomeContratoTatico(int IdentidadeMicroPlanejamento, int IdentidadeAtividade, string? Nome);
}
