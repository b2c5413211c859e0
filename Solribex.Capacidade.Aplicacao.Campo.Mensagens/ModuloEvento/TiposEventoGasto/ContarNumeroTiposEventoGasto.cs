/*
 * Parameterless MediatR request whose handler answers with one long for expense event types.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto
{
    public sealed class ContarNumeroTiposEventoGasto : IRequest<long>
    {
    }
}
