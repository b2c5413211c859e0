/*
 * Parameterless MediatR request whose handler answers with one long for maintenance event types.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao
{
    public sealed class ContarNumeroTiposEventoManutencao : IRequest<long>
    {
    }
}
