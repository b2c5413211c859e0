/*
 * Fetches one expense event by Identidade and is answered with the full, non-nullable EventoGasto.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto
{
    public sealed class ObterEventoGasto : IRequest<EventoGasto>
    {
        public int Identidade { get; set; }
    }
}
