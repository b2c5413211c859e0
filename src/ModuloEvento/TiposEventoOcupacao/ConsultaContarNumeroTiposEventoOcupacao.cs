/*
 * Counts occupation event types with a repository query obtained once from the count-all factory
 * at construction. Handle runs that same query on every call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class ConsultaContarNumeroTiposEventoOcupacao : QueryHandler<ContarNumeroTiposEventoOcupacao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposEventoOcupacao(CountAllFactory<TipoEventoOcupacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposEventoOcupacao request, CancellationToken cancellationToken)
        {
            // Only the cancellation token reaches the query, so the count does not depend on
            // anything in the request. The task is returned as is.
            return countQuery.Execute(cancellationToken);
        }
    }
}
