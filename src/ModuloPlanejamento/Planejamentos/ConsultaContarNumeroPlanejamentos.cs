/*
 * Answers a request for the total number of planning records by handing it to a repository count
 * query, and the count uses nothing from the request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaContarNumeroPlanejamentos
        : QueryHandler<ContarNumeroPlanejamentos, long>
    {
        /// <summary>
        /// The constructor builds this query once from the factory, and every Handle call reuses
        /// it, so the handler keeps no state between requests.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroPlanejamentos(CountAllFactory<Planejamento> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroPlanejamentos request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
