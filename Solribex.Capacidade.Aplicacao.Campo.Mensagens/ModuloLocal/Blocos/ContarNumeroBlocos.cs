/*
 * Parameterless MediatR request whose handler answers with one long for blocks.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos
{
    public sealed class ContarNumeroBlocos : IRequest<long>
    {
    }
}
