/*
 * Loads one occupation event type by identity. The constructor gets a find-one query from the
 * factory, and Handle wraps the request's Identidade in IdentidadeTipoEventoOcupacao and awaits
 * the query. TipoEventoOcupacaoDatabaseAdapter, in this folder, turns that identity into an
 * idocupationeventtype parameter and reads rows back into TipoEventoOcupacao.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class ConsultaObterTipoEventoOcupacao : QueryHandler<ObterTipoEventoOcupacao, TipoEventoOcupacao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoOcupacao, TipoEventoOcupacao> findOneQuery;

        public ConsultaObterTipoEventoOcupacao(FindOneFactory<TipoEventoOcupacao, IdentidadeTipoEventoOcupacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<TipoEventoOcupacao> Handle(ObterTipoEventoOcupacao request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) returns the result without resuming on the caller's
            // synchronization context.
            return await findOneQuery.Execute(new IdentidadeTipoEventoOcupacao(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
