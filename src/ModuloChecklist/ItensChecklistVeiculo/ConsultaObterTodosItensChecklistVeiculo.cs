/*
 * Returns one page of ItemChecklistVeiculo records across all vehicle checklists. The constructor
 * builds a joined find-all query and adapts it for paging with ConverteParaPaginacao. Each Handle
 * call runs that stored query with the request as its page input.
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
    internal sealed class ConsultaObterTodosItensChecklistVeiculo : QueryHandler<ObterTodosItensChecklistVeiculo, PaginaResultado<ItemChecklistVeiculo>>
    {
        /// <summary>
        /// The input type is ObterPagina, the page request that ConverteParaPaginacao expects.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ItemChecklistVeiculo>> findQuery;

        public ConsultaObterTodosItensChecklistVeiculo(FindAllJoinedFactory<ItemChecklistVeiculo> findAllFactory)
        {
            // Only the paginated form is kept, so every execution returns a PaginaResultado rather
            // than a full list.
            findQuery = findAllFactory
                .Create()
                .ConverteParaPaginacao();
        }

        /// <summary>
        /// The request itself is passed where an ObterPagina is expected, so its paging values go
        /// to the query unchanged.
        /// </summary>
        public Task<PaginaResultado<ItemChecklistVeiculo>> Handle(ObterTodosItensChecklistVeiculo request, CancellationToken cancellationToken) =>
            findQuery
                .Execute(request, cancellationToken);
    }
}
