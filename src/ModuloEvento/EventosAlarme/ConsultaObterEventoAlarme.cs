/*
 * Looks up one EventoAlarme by identity. The request's Identidade is wrapped in
 * IdentidadeEventoAlarme and passed to a find-one query, which is built once from the injected
 * factory.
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
    internal sealed class ConsultaObterEventoAlarme : QueryHandler<ObterEventoAlarme, EventoAlarme>
    {
        private readonly RepositoryQuery<IdentidadeEventoAlarme, EventoAlarme> findOneQuery;

        public ConsultaObterEventoAlarme(
            FindOneJoinedFactory<EventoAlarme, IdentidadeEventoAlarme> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<EventoAlarme> Handle(ObterEventoAlarme request, CancellationToken cancellationToken)
        {
            // The raw Identidade is wrapped here because the query is keyed on
            // IdentidadeEventoAlarme. ConfigureAwait(false) lets the continuation run without
            // returning to the caller's synchronization context.
            return await findOneQuery.Execute(
                new IdentidadeEventoAlarme(request.Identidade),
                cancellationToken).ConfigureAwait(false);
        }
    }
}
