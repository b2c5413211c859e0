/*
 * Fieldless MediatR request, answered with a long count of occupation events.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao
{
    public sealed class ContarNumeroEventosOcupacao : IRequest<long>
    {
    }
}
