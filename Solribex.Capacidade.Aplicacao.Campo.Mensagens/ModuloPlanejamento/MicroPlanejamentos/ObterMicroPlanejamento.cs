/*
 * Request for one micro-planning by Identidade; the handler returns the full MicroPlanejamento,
 * including its parent planning.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos
{
    public sealed class ObterMicroPlanejamento : IRequest<MicroPlanejamento>
    {
        public int Identidade { get; set; }
    }
}
