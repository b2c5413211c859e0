/*
 * MediatR request that carries no input; its handler returns a single long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos
{
    public sealed class ContarNumeroImplementos : IRequest<long>
    {
    }
}
