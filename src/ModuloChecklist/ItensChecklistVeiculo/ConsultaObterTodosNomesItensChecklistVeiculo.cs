/*
 * Returns one page of names for the vehicle checklist items. The data comes from a names-only
 * find-all query, which the constructor turns into a paginated query once. Each request then runs
 * that query, typed to NomeItemChecklistVeiculo rather than the full item.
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
    internal sealed class ConsultaObterTodosNomesItensChecklistVeiculo : QueryHandler<ObterTodosNomesItensChecklistVeiculo, PaginaResultado<NomeItemChecklistVeiculo>>
    {
        /// <summary>
        /// The result carries NomeItemChecklistVeiculo values, so callers get names without the
        /// joined item data.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeItemChecklistVeiculo>> findNamesQuery;

        public ConsultaObterTodosNomesItensChecklistVeiculo(FindAllNamesFactory<NomeItemChecklistVeiculo> findAllNamesFactory)
        {
            // ConverteParaPaginacao adapts the names query to take ObterPagina and return a
            // PaginaResultado.
            findNamesQuery = findAllNamesFactory
                .Create()
                .ConverteParaPaginacao();
        }

        /// <summary>
        /// The request itself is passed where an ObterPagina is expected, and the query's page is
        /// returned as it is.
        /// </summary>
        public Task<PaginaResultado<NomeItemChecklistVeiculo>> Handle(ObterTodosNomesItensChecklistVeiculo request, CancellationToken cancellationToken) =>
            findNamesQuery
                .Execute(request, cancellationToken);
    }
}
