/*
 * Looks up one EventoGasto by identity. The request's Identidade is wrapped in
 * IdentidadeEventoGasto and passed to a find-one query, which is built once from the injected
 * factory.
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
    internal sealed class ConsultaObterEventoGasto : QueryHandler<ObterEventoGasto, EventoGasto>
    {
        private readonly RepositoryQuery<IdentidadeEventoGasto, EventoGasto> findOneQuery;

        public ConsultaObterEventoGasto(
            FindOneJoinedFactory<EventoGasto, IdentidadeEventoGasto> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<EventoGasto> Handle(ObterEventoGasto request, CancellationToken cancellationToken)
        {
            // The raw Identidade is wrapped here because the query is keyed on
            // IdentidadeEventoGasto. ConfigureAwait(false) lets the continuation run without
            // returning to the caller's synchronization context.
            return await findOneQuery.Execute(
                new IdentidadeEventoGasto(request.Identidade),
                cancellationToken).ConfigureAwait(false);
        }
    }
}
