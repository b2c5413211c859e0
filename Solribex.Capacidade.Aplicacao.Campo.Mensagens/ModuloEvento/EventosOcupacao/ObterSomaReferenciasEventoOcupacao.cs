/*
 * Requests an occupation event's reference summary by Identidade; the reply holds only that
 * identity, with no counts.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao
{
    public sealed class ObterSomaReferenciasEventoOcupacao : IRequest<SomaReferenciasEventoOcupacao>
    {
        public int Identidade { get; set; }
    }
}
