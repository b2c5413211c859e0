/*
 * Counts every EventoAlarme record by running one count query that is built once, when the handler
 * is constructed.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class ConsultaContarNumeroEventosAlarme : QueryHandler<ContarNumeroEventosAlarme, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEventosAlarme(
            CountAllFactory<EventoAlarme> countAllFactory)
        {
            // Create runs only here, so every Handle call reuses this same query object.
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request's contents are not used: Execute gets only the cancellation token, so the
        /// count has no filter from the request.
        /// </summary>
        public Task<long> Handle(ContarNumeroEventosAlarme request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
