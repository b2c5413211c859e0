/*
 * Request for a service order's reference totals by Identidade, answered with a
 * SomaReferenciasOrdemServico that holds two long counts.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico
{
    public sealed class ObterSomaReferenciasOrdemServico : IRequest<SomaReferenciasOrdemServico>
    {
        public int Identidade { get; set; }
    }
}
