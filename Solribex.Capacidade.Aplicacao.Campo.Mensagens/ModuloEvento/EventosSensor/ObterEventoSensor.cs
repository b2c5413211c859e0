/*
 * Asks MediatR for one EventoSensor, chosen by Identidade, which is sent as 0 if never set.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor
{
    public sealed class ObterEventoSensor : IRequest<EventoSensor>
    {
        public int Identidade { get; set; }
    }
}
