/*
 * Returns one page of ItemChecklistVeiculo records that belong to one ChecklistVeiculo parent. The
 * constructor creates a joined find-by-parent query and adapts it for paging. Each request's
 * parent identity, page number and page size are combined into an ObterPaginaPeloPai, which is
 * passed with the token to that stored query.
 */
using System.Threading.Tasks;
using System.Threading;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterTodosItensChecklistVeiculoPorChecklistVeiculo : QueryHandler<ObterTodosItensChecklistVeiculoPorChecklistVeiculo, PaginaResultado<ItemChecklistVeiculo>>
    {
        /// <summary>
        /// The input couples the parent's IdentidadeChecklistVeiculo with paging values, so every
        /// call is filtered by one parent.
        /// </summary>
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeChecklistVeiculo>, PaginaResultado<ItemChecklistVeiculo>> findQuery;

        public ConsultaObterTodosItensChecklistVeiculoPorChecklistVeiculo(FindAllJoinedByParentFactory<ItemChecklistVeiculo, ChecklistVeiculo, IdentidadeChecklistVeiculo> findFactory)
        {
            // The adapted query is built once and shared by all requests to this handler instance.
            findQuery = findFactory
                .Create()
                .ConverteParaPaginacao();
        }

        /// <summary>
        /// The raw parent identity is wrapped as IdentidadeChecklistVeiculo, and the page number
        /// and size are copied as given. For example, page 1 with size 50 reaches the query as 1
        /// and 50.
        /// </summary>
        public async Task<PaginaResultado<ItemChecklistVeiculo>> Handle(ObterTodosItensChecklistVeiculoPorChecklistVeiculo request, CancellationToken cancellationToken) =>
            await findQuery
                .Execute(new ObterPaginaPeloPai<IdentidadeChecklistVeiculo>(new(request.IdentidadeChecklistVeiculo), request.NumeroPagina, request.TamanhoPagina), cancellationToken);
    }
}
