/*
 * Returns full controller-sensor records one page at a time. It uses a joined find-all query so
 * each record can carry its controller and sensor-event parts, and that query is wrapped for
 * pagination when the handler is built.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class ConsultaObterTodosSensoresControlador : QueryHandler<ObterTodosSensoresControlador, PaginaResultado<SensorControlador>>
    {
        /// <summary>
        /// Takes a page description and returns a PaginaResultado of full SensorControlador
        /// records.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorControlador>> findSensorControladorQuery;

        public ConsultaObterTodosSensoresControlador(FindAllJoinedFactory<SensorControlador> findAllSensorControladorFactory)
        {
            // Unlike the name queries, the element type is given explicitly to
            // ConverteParaPaginacao, which fixes the page's item type to SensorControlador.
            findSensorControladorQuery = findAllSensorControladorFactory.Create().ConverteParaPaginacao<SensorControlador>();
        }

        /// <summary>
        /// The request doubles as the page description passed to the query.
        /// </summary>
        public Task<PaginaResultado<SensorControlador>> Handle(ObterTodosSensoresControlador request, CancellationToken cancellationToken) =>
                findSensorControladorQuery.Execute(request, cancellationToken);

    }
}
