/*
 * MediatR request that carries one int Identidade; its handler returns a ChecklistImplemento
 * record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento
{
    public sealed class ObterChecklistImplemento : IRequest<ChecklistImplemento>
    {
        public int Identidade { get; set; }
    }
}
