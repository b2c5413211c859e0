/*
 * MediatR request answered with a SomaReferenciasItemChecklistImplemento, whose shown record holds
 * nothing but the Identidade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento
{
    public sealed class ObterSomaReferenciasItemChecklistImplemento : IRequest<SomaReferenciasItemChecklistImplemento>
    {
        public int Identidade { get; set; }
    }
}
