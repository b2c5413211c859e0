/*
 * Strategic-contract name, keyed by the planning and activity-type identities; Nome may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed record NomeContratoEstrategico(int IdentidadePlanejamento, int IdentidadeTipoAtividade, string? Nome);
}
