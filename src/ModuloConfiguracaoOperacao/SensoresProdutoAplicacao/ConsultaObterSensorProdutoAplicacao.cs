/*
 * Loads a single SensorProdutoAplicacao by its two-part key: the constructor builds a find-one
 * repository query keyed by IdentidadeSensorProdutoAplicacao, and Handle turns each request into
 * that key and runs the query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ConsultaObterSensorProdutoAplicacao : QueryHandler<ObterSensorProdutoAplicacao, SensorProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeSensorProdutoAplicacao, SensorProdutoAplicacao> findOneQuery;

        public ConsultaObterSensorProdutoAplicacao(FindOneFactory<SensorProdutoAplicacao, IdentidadeSensorProdutoAplicacao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// Argument order matters: the product application id goes first and the sensor event id
        /// second, matching the identity constructor; ConfigureAwait(false) keeps the continuation
        /// off any captured synchronization context.
        /// </summary>
        public async Task<SensorProdutoAplicacao> Handle(ObterSensorProdutoAplicacao request, CancellationToken cancellationToken) =>
            await this.findOneQuery.Execute(new IdentidadeSensorProdutoAplicacao(request.IdentidadeProdutoAplicacao, request.IdentidadeEventoSensor), cancellationToken).ConfigureAwait(false);
    }
}
