/*
 * Answers a request for the number of Implemento records with a count query that the constructor
 * builds once from a CountAllFactory. Every Handle call on this instance reuses that query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class ConsultaContarNumeroImplementos : QueryHandler<ContarNumeroImplementos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroImplementos(CountAllFactory<Implemento> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request's contents are never read, so the query runs with only the cancellation
        /// token.
        /// </summary>
        public Task<long> Handle(ContarNumeroImplementos request, CancellationToken cancellationToken) =>
                    countQuery.Execute(cancellationToken);
    }
}
