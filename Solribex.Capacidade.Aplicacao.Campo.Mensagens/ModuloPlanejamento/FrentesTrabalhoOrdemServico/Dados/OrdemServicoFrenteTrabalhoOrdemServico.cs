/*
 * Service order summary nested in a work-front link, carrying its micro-planning as
 * MicroPlanejamentoOrdemServico from the service order data namespace.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados
{
    public sealed record OrdemServicoFrenteTrabalhoOrdemServico(MicroPlanejamentoOrdemServico MicroPlanejamento, int Identidade, string? Nome);
}
