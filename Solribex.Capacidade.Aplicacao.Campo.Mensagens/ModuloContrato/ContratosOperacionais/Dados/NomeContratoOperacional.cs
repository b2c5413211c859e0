/*
 * Operational-contract name, keyed by the service-order and operation identities; Nome may be
 * null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record NomeContratoOperacional(int IdentidadeOrdemServico, int IdentidadeOperacao, string? Nome);
}
