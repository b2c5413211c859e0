/*
 * Fetches one alarm event by Identidade and is answered with the full, non-nullable EventoAlarme.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme
{
    public sealed class ObterEventoAlarme : IRequest<EventoAlarme>
    {
        public int Identidade { get; set; }
    }
}
