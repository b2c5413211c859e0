/*
 * Fieldless MediatR request, answered with a long count of sensor events.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor
{
    public sealed class ContarNumeroEventosSensor : IRequest<long>
    {
    }
}
