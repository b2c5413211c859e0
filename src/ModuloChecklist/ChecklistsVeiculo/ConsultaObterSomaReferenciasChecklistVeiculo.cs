/*
 * Handles ObterSomaReferenciasChecklistVeiculo by counting, for one vehicle checklist, the records
 * that depend on it. A count-dependents query keyed by IdentidadeChecklistVeiculo and yielding
 * SomaReferenciasChecklistVeiculo is built once from the factory. Each call wraps the request's
 * Identidade in that key type and runs the query.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using ObterSomaReferenciasFactory = Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories.CountDependentsFactory<Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo, Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo.IdentidadeChecklistVeiculo, Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.SomaReferenciasChecklistVeiculo>;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class ConsultaObterSomaReferenciasChecklistVeiculo :
        QueryHandler<ObterSomaReferenciasChecklistVeiculo, SomaReferenciasChecklistVeiculo>
    {
        /// <summary>
        /// Holds the result type that SomaReferenciasChecklistVeiculoDatabaseAdapter builds from
        /// the count_fleet and count_vehiclechecklistitem columns.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeChecklistVeiculo, SomaReferenciasChecklistVeiculo> calcularReferenciasQuery;
        public ConsultaObterSomaReferenciasChecklistVeiculo(ObterSomaReferenciasFactory obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        public Task<SomaReferenciasChecklistVeiculo> Handle(ObterSomaReferenciasChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // The query's task is returned directly, without awaiting, so this method adds no
            // async state machine of its own.
            return calcularReferenciasQuery.Execute(new IdentidadeChecklistVeiculo(request.Identidade), cancellationToken);
        }
    }
}
