/*
 * Loads one planning record by id. Handle wraps the request's Identidade in IdentidadePlanejamento
 * and runs a find-one repository query, which is built once from its factory at construction.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaObterPlanejamento
        : QueryHandler<ObterPlanejamento, Planejamento>
    {
        /// <summary>
        /// The query's key is the identity wrapper, not the raw id, so each request's id must be
        /// converted before the query runs.
        /// </summary>
        private readonly RepositoryQuery<IdentidadePlanejamento, Planejamento> findOneQuery;

        public ConsultaObterPlanejamento(FindOneFactory<Planejamento, IdentidadePlanejamento> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Planejamento> Handle(ObterPlanejamento request, CancellationToken cancellationToken)
        {
            // With ConfigureAwait(false) the continuation does not go back to a captured
            // synchronization context, and the value the find-one query gives for that key is
            // returned unchanged.
            return await findOneQuery
                .Execute(
                    value: new IdentidadePlanejamento(request.Identidade),
                    cancellationToken: cancellationToken
                )
                .ConfigureAwait(false);
        }
    }
}
