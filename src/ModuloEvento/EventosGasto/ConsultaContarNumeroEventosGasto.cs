/*
 * Counts every EventoGasto record by running one count query that is built once, when the handler
 * is constructed.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class ConsultaContarNumeroEventosGasto : QueryHandler<ContarNumeroEventosGasto, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEventosGasto(
            CountAllFactory<EventoGasto> countAllFactory)
        {
            // Create runs only here, so every Handle call reuses this same query object.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroEventosGasto request, CancellationToken cancellationToken)
        {
            // The request's contents are not used: Execute gets only the cancellation token, so
            // the count has no filter from the request.
            return countQuery.Execute(cancellationToken);
        }
    }
}
