/*
 * Fetches one operation-configuration sensor by a composite key. The handler turns the request's
 * configuration id and sensor-event id into an identity object and runs it through a find-one
 * query, which is built from the injected factory when the handler is constructed.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class ConsultaObterSensorConfiguracaoOperacao : QueryHandler<ObterSensorConfiguracaoOperacao, SensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Keyed by the pair of configuration id and sensor-event id rather than by a single id.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSensorConfiguracaoOperacao, SensorConfiguracaoOperacao> findOneQuery;

        public ConsultaObterSensorConfiguracaoOperacao(FindOneFactory<SensorConfiguracaoOperacao, IdentidadeSensorConfiguracaoOperacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// Argument order matters: the configuration id goes first and the sensor-event id second,
        /// matching the identity constructor. ConfigureAwait(false) keeps the continuation off the
        /// caller's context.
        /// </summary>
        public async Task<SensorConfiguracaoOperacao> Handle(ObterSensorConfiguracaoOperacao request, CancellationToken cancellationToken) =>
        await findOneQuery.Execute(new IdentidadeSensorConfiguracaoOperacao(request.IdentidadeConfiguracaoOperacao,
                request.IdentidadeEventoSensor),cancellationToken).ConfigureAwait(false);
        }
}
