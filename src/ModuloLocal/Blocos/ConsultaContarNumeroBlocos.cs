/*
 * Counts all blocks with a parameterless count query created once from CountAllFactory<Bloco> in
 * the constructor. Handle ignores the request's contents and returns the query's task directly.
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class ConsultaContarNumeroBlocos : QueryHandler<ContarNumeroBlocos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroBlocos(CountAllFactory<Bloco> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request carries nothing the count needs, so only the cancellation token reaches
        /// Execute.
        /// </summary>
        public Task<long> Handle(ContarNumeroBlocos request, CancellationToken cancellationToken)
            => countQuery.Execute(cancellationToken);
    }
}
