/*
 * Fetches one controller sensor by the pair of controller id and sensor-event id. It builds an
 * identity from the request and runs a find-one query created once from the injected factory.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class ConsultaObterSensorControlador : QueryHandler<ObterSensorControlador, SensorControlador>
    {
        /// <summary>
        /// Built once from the injected factory and reused on every call.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSensorControlador, SensorControlador> findOneQuery;

        public ConsultaObterSensorControlador(FindOneFactory<SensorControlador, IdentidadeSensorControlador> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// The controller id goes first and the sensor-event id second; IdentidadeSensorControlador
        /// stores them in that order, and SensorControladorDatabaseAdapter maps them to the
        /// idcontroller and idsensorevent parameters.
        /// </summary>
        public async Task<SensorControlador> Handle(ObterSensorControlador request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeSensorControlador(request.IdentidadeControlador,
                request.IdentidadeEventoSensor),cancellationToken).ConfigureAwait(false);
    }
}
