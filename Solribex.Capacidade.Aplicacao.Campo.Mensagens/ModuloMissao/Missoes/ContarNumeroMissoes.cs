/*
 * Parameterless MediatR request whose handler answers with one long for missions.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes
{
    public sealed class ContarNumeroMissoes : IRequest<long>
    {
    }
}
