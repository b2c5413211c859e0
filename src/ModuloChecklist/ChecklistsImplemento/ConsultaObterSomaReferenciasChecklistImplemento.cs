/*
 * Returns how many records refer to one checklist: Handle wraps the request's Identidade in
 * IdentidadeChecklistImplemento and runs a count-dependents query created once in the constructor.
 * The result type is the one SomaReferenciasChecklistImplementoDatabaseAdapter fills from an id
 * and two counts.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento {
    [RegisterImplementation]
    internal sealed class ConsultaObterSomaReferenciasChecklistImplemento :
        QueryHandler<ObterSomaReferenciasChecklistImplemento, SomaReferenciasChecklistImplemento> {
        private readonly RepositoryQuery<IdentidadeChecklistImplemento, SomaReferenciasChecklistImplemento>
            calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasChecklistImplemento(
            CountDependentsFactory<ChecklistImplemento, IdentidadeChecklistImplemento, SomaReferenciasChecklistImplemento>
                obterSomaReferenciasFactory) => calcularReferenciasQuery = obterSomaReferenciasFactory.Create();

        /// <summary>
        /// A new identity wrapper is made on each call because the query is typed on
        /// IdentidadeChecklistImplemento, not on the raw int carried by the request.
        /// </summary>
        public Task<SomaReferenciasChecklistImplemento> Handle(ObterSomaReferenciasChecklistImplemento request,
            CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeChecklistImplemento(request.Identidade), cancellationToken);
    }
}
