/*
 * Parameterless MediatR request whose handler answers with one long for occupancy event types.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao
{
    public sealed class ContarNumeroTiposEventoOcupacao : IRequest<long>
    {
    }
}
