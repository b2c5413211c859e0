/*
 * MediatR request that carries no input; its handler returns a single long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento
{
    public sealed class ContarNumeroItensChecklistImplemento : IRequest<long>
    {
    }
}
