/*
 * Request for one planning by Identidade; the handler returns a Planejamento with its identity and
 * name.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos
{
    public sealed class ObterPlanejamento : IRequest<Planejamento>
    {
        public int Identidade { get; set; }
    }
}
