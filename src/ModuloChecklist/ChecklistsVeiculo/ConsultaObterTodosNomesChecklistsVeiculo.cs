/*
 * Handles ObterTodosNomesChecklistsVeiculo by returning a page of vehicle checklist names, each
 * one a NomeChecklistVeiculo. ConverteParaPaginacao wraps the factory's find-all-names query once
 * at construction, and each request is passed through as the page specification.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class ConsultaObterTodosNomesChecklistsVeiculo :
        QueryHandler<ObterTodosNomesChecklistsVeiculo, PaginaResultado<NomeChecklistVeiculo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeChecklistVeiculo>> findNamesQuery;
        public ConsultaObterTodosNomesChecklistsVeiculo(FindAllNamesFactory<NomeChecklistVeiculo> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<NomeChecklistVeiculo>> Handle(ObterTodosNomesChecklistsVeiculo request,
            CancellationToken cancellationToken)
        {
            // Handle adds no filtering or ordering of its own; whatever the paginated query
            // returns goes straight to the caller.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
