/*
 * Paged MediatR request that returns NomeItemChecklistVeiculo key-and-name pairs instead of full
 * items, with only ObterPagina inputs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo
{
    public sealed class ObterTodosNomesItensChecklistVeiculo : ObterPagina, IRequest<PaginaResultado<NomeItemChecklistVeiculo>>
    {
    }
}
