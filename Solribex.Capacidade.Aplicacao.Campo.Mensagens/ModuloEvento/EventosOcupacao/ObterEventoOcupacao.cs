/*
 * Fetches one occupation event by Identidade and is answered with the non-nullable EventoOcupacao.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao
{
    public sealed class ObterEventoOcupacao : IRequest<EventoOcupacao>
    {
        public int Identidade { get; set; }
    }
}
