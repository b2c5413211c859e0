/*
 * Loads a single maintenance event type by its identity. It uses a find-one repository query that
 * the factory creates once and that every Handle call shares. Handle wraps the request's
 * Identidade before executing the query.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class ConsultaObterTipoEventoManutencao : QueryHandler<ObterTipoEventoManutencao, TipoEventoManutencao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoManutencao, TipoEventoManutencao> findOneQuery;

        public ConsultaObterTipoEventoManutencao(FindOneFactory<TipoEventoManutencao, IdentidadeTipoEventoManutencao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<TipoEventoManutencao> Handle(ObterTipoEventoManutencao request, CancellationToken cancellationToken)
        {
            // Unlike the count and reference handlers, this one awaits the query task.
            // ConfigureAwait(false) lets the result be returned without resuming on the caller's
            // synchronization context, since nothing else happens after the await.
            return await findOneQuery.Execute(new IdentidadeTipoEventoManutencao(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
