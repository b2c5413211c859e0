/*
 * Parameterless MediatR request whose handler answers with one long for plots.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes
{
    public sealed class ContarNumeroTalhoes : IRequest<long>
    {
    }
}
