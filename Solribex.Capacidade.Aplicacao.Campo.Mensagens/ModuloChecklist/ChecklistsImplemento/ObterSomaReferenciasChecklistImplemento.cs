/*
 * MediatR request that carries one int Identidade; its handler returns a
 * SomaReferenciasChecklistImplemento holding two long totals.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento
{
    public sealed class ObterSomaReferenciasChecklistImplemento : IRequest<SomaReferenciasChecklistImplemento>
    {
        public int Identidade { get; set; }
    }
}
