/*
 * Inherits ObterPagina and adds nothing; its MediatR handler returns a PaginaResultado of
 * ChecklistImplemento records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento
{
    public sealed class ObterTodosChecklistsImplemento : ObterPagina, IRequest<PaginaResultado<ChecklistImplemento>>
    {
    }
}
