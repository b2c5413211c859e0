/*
 * Parameterless MediatR request whose handler answers with one long for sensor event types.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor
{
    public sealed class ContarNumeroTiposEventoSensor : IRequest<long>
    {
    }
}
