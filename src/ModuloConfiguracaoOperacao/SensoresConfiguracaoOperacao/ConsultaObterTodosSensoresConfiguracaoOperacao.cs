/*
 * Returns one page of operation-configuration sensors with their joined data. The constructor
 * creates the find-all-joined query and wraps it with ConverteParaPaginacao, so it takes an
 * ObterPagina and yields a PaginaResultado. Handle passes the request straight through as the page
 * parameter.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class ConsultaObterTodosSensoresConfiguracaoOperacao
        : QueryHandler<ObterTodosSensoresConfiguracaoOperacao, PaginaResultado<SensorConfiguracaoOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorConfiguracaoOperacao>>
            findSensorConfiguracaoOperacaoQuery;

        public ConsultaObterTodosSensoresConfiguracaoOperacao(FindAllJoinedFactory<SensorConfiguracaoOperacao>
                                                                  findAllSensorConfiguracaoOperacaoFactory)
        {
            // The conversion runs once per handler instance. The result is reused by every Handle
            // call.
            findSensorConfiguracaoOperacaoQuery =
                findAllSensorConfiguracaoOperacaoFactory
                    .Create()
                    .ConverteParaPaginacao();
        }

        public Task<PaginaResultado<SensorConfiguracaoOperacao>> Handle(ObterTodosSensoresConfiguracaoOperacao request,
                                                                        CancellationToken cancellationToken)
        {
            // The request is given where ObterPagina is expected, so
            // ObterTodosSensoresConfiguracaoOperacao must convert to that type. The task is
            // returned without awaiting.
            return findSensorConfiguracaoOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
