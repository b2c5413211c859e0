/*
 * MediatR request that carries no input; its handler returns a single long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento
{
    public sealed class ContarNumeroTiposImplemento : IRequest<long>
    {
    }
}
