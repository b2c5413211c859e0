/*
 * MediatR request that adds a parent checklist key to the inherited ObterPagina members and
 * expects a PaginaResultado of ItemChecklistImplemento.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento
{
    public sealed class ObterTodosItensChecklistImplementoPorChecklistImplemento : ObterPagina, IRequest<PaginaResultado<ItemChecklistImplemento>>
    {
        /// <summary>
        /// Parent checklist key sent with the page request; an unset value arrives as 0.
        /// </summary>
        public int IdentidadeChecklistImplemento { get; set; }
    }
}
