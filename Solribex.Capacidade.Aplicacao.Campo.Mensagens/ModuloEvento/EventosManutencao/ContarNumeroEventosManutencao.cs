/*
 * Fieldless MediatR request, answered with a long count of maintenance events.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao
{
    public sealed class ContarNumeroEventosManutencao : IRequest<long>
    {
    }
}
