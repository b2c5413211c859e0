/*
 * Fieldless MediatR request, answered with a long count of expense events.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto
{
    public sealed class ContarNumeroEventosGasto : IRequest<long>
    {
    }
}
