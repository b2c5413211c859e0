/*
 * Fetches one sensor event type by identity with a find-one query created once in the constructor.
 * Each Handle call wraps the request's Identidade in IdentidadeTipoEventoSensor, runs that query
 * and awaits its result.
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
    internal sealed class ConsultaObterTipoEventoSensor : QueryHandler<ObterTipoEventoSensor, TipoEventoSensor>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoSensor, TipoEventoSensor> findOneQuery;

        public ConsultaObterTipoEventoSensor(FindOneFactory<TipoEventoSensor, IdentidadeTipoEventoSensor> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// This handler awaits the query with ConfigureAwait(false) instead of returning its task
        /// directly. As a result the continuation does not resume on a captured synchronization
        /// context.
        /// </summary>
        public async Task<TipoEventoSensor> Handle(ObterTipoEventoSensor request, CancellationToken cancellationToken)
            => await findOneQuery.Execute(new IdentidadeTipoEventoSensor(request.Identidade), cancellationToken)
                                 .ConfigureAwait(false);
    }
}
