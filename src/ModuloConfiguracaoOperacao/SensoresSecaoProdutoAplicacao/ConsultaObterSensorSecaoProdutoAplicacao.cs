/*
 * Looks up one sensor section record by its two-part key. Handle builds an identity from the
 * section id and the sensor-event id carried by the request. It then runs a find-one repository
 * query, prepared once in the constructor, with that identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class ConsultaObterSensorSecaoProdutoAplicacao : QueryHandler<ObterSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacao> findOneQuery;

        public ConsultaObterSensorSecaoProdutoAplicacao(FindOneFactory<SensorSecaoProdutoAplicacao, IdentidadeSensorSecaoProdutoAplicacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// The section id must go first and the sensor-event id second, in the order the identity's
        /// constructor expects. Swapping them would search for a different pair of ids.
        /// </summary>
        public async Task<SensorSecaoProdutoAplicacao> Handle(ObterSensorSecaoProdutoAplicacao request, CancellationToken cancellationToken) => await findOneQuery.Execute(new IdentidadeSensorSecaoProdutoAplicacao(request.IdentidadeSecaoProdutoAplicacao, request.IdentidadeEventoSensor), cancellationToken).ConfigureAwait(false);
    }
}
