/*
 * Inherits ObterPagina and adds nothing; its MediatR handler returns a PaginaResultado of
 * ChecklistVeiculo records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo
{
    public sealed class ObterTodosChecklistsVeiculo : ObterPagina, IRequest<PaginaResultado<ChecklistVeiculo>>
    {
    }
}
