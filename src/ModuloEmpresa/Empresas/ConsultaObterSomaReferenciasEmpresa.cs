/*
 * Returns the reference totals for one Empresa. A count-dependents query, typed by entity, key and
 * result, is created once by the injected factory. Each request then runs it with the Empresa's
 * identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterSomaReferenciasEmpresa : QueryHandler<ObterSomaReferenciasEmpresa, SomaReferenciasEmpresa>
    {
        /// <summary>
        /// Keyed by IdentidadeEmpresa and yielding SomaReferenciasEmpresa. Shared by all Handle
        /// calls on this instance.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeEmpresa, SomaReferenciasEmpresa> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasEmpresa(CountDependentsFactory<Dados.Empresa, IdentidadeEmpresa, SomaReferenciasEmpresa> obterSomaReferenciasFactory) => calcularReferenciasQuery = obterSomaReferenciasFactory.Create();

        /// <summary>
        /// Returns the query's task directly rather than awaiting it, so completion, faults and
        /// cancellation reach the caller through that same task.
        /// </summary>
        public Task<SomaReferenciasEmpresa> Handle(ObterSomaReferenciasEmpresa request, CancellationToken cancellationToken) => calcularReferenciasQuery.Execute(new IdentidadeEmpresa(request.Identidade), cancellationToken);
    }
}
