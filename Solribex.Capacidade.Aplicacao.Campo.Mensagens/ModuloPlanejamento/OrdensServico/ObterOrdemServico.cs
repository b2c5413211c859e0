/*
 * Request for one service order by Identidade, answered with the full OrdemServico, including its
 * micro-planning and planning.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico
{
    public sealed class ObterOrdemServico : IRequest<OrdemServico>
    {
        public int Identidade { get; set; }
    }
}
