/*
 * MediatR request that carries no input; its handler returns a single long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento
{
    public sealed class ContarNumeroChecklistsImplemento : IRequest<long>
    {
    }
}
