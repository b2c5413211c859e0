/*
 * For one planning record, returns the SomaReferenciasPlanejamento made by a count-dependents
 * repository query. The handler builds that query once from its factory. On each request it wraps
 * the request's Identidade in IdentidadePlanejamento and returns the query's task with no await.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaObterSomaReferenciasPlanejamento
        : QueryHandler<ObterSomaReferenciasPlanejamento, SomaReferenciasPlanejamento>
    {
        private readonly RepositoryQuery<IdentidadePlanejamento, SomaReferenciasPlanejamento> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasPlanejamento(
            CountDependentsFactory<Planejamento, IdentidadePlanejamento, SomaReferenciasPlanejamento> obterSomaReferenciasFactory
        )
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasPlanejamento> Handle(ObterSomaReferenciasPlanejamento request, CancellationToken cancellationToken)
        {
            // The query's task goes back as it is, with no await and no wrapping, so its result,
            // fault or cancellation reaches the caller unchanged.
            return
                    calcularReferenciasQuery
                    .Execute(
                        value: new IdentidadePlanejamento(request.Identidade),
                        cancellationToken: cancellationToken
                    );
        }
    }
}
