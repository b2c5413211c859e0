/*
 * Answers a request for the number of sensor event types with one parameterless count query,
 * created from CountAllFactory when the handler is built. Every Handle call reuses that query.
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class ConsultaContarNumeroTiposEventoSensor : QueryHandler<ContarNumeroTiposEventoSensor, long>
    {
        /// <summary>
        /// The Void input means Execute is called with only the cancellation token, so nothing in
        /// the request reaches the count.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposEventoSensor(CountAllFactory<TipoEventoSensor> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposEventoSensor request, CancellationToken cancellationToken)
            => countQuery.Execute(cancellationToken);
    }
}
