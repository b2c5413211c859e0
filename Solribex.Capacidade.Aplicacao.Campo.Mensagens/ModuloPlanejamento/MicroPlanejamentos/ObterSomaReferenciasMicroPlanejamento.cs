/*
 * Request for the reference totals of one micro-planning by Identidade, answered with a
 * SomaReferenciasMicroPlanejamento that holds three long counts.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos
{
    public sealed class ObterSomaReferenciasMicroPlanejamento : IRequest<SomaReferenciasMicroPlanejamento>
    {
        public int Identidade { get; set; }
    }
}
