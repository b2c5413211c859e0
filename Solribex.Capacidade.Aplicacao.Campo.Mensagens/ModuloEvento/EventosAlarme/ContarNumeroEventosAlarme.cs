/*
 * Fieldless MediatR request, answered with a long count of alarm events.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme
{
    public sealed class ContarNumeroEventosAlarme : IRequest<long>
    {
    }
}
