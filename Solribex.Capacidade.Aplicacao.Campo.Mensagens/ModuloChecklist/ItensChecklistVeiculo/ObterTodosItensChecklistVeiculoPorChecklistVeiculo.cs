/*
 * MediatR request that adds a parent vehicle-checklist key to the inherited ObterPagina members
 * and expects a PaginaResultado of ItemChecklistVeiculo.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo
{
    public sealed class ObterTodosItensChecklistVeiculoPorChecklistVeiculo : ObterPagina, IRequest<PaginaResultado<ItemChecklistVeiculo>>
    {
        /// <summary>
        /// Parent vehicle-checklist key sent with the page request; an unset value arrives as 0.
        /// </summary>
        public int IdentidadeChecklistVeiculo { get; set; }
    }
}
