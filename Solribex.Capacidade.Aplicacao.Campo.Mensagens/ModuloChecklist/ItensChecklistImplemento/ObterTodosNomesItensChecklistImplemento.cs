/*
 * Paged MediatR request that returns lightweight NomeItemChecklistImplemento entries rather than
 * full items, with inputs coming only from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento
{
    public sealed class ObterTodosNomesItensChecklistImplemento : ObterPagina, IRequest<PaginaResultado<NomeItemChecklistImplemento>>
    {
    }
}
