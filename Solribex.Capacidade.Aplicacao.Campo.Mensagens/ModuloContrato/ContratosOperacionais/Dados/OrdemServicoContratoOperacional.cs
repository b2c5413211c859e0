/*
 * Service-order reference inside an operational contract, carrying its
 * MicroPlanejamentoOrdemServico, its identity and an optional name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record OrdemServicoContratoOperacional(MicroPlanejamentoOrdemServico MicroPlanejamento, int Identidade, string? Nome);
}
