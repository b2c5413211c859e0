/*
 * Parameterless MediatR request whose handler answers with a single long for alarm event types.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme
{
    public sealed class ContarNumeroTiposEventoAlarme : IRequest<long>
    {
    }
}
