/*
 * Counts maintenance event types. The constructor asks the count-all factory for one repository
 * query, and each Handle call reuses that query, passing it only the cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class ConsultaContarNumeroTiposEventoManutencao : QueryHandler<ContarNumeroTiposEventoManutencao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposEventoManutencao(CountAllFactory<TipoEventoManutencao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposEventoManutencao request, CancellationToken cancellationToken)
        {
            // Nothing from the request is read, so every request gets the same count. The query's
            // task is returned directly, without awaiting.
            return countQuery.Execute(cancellationToken);
        }
    }
}
