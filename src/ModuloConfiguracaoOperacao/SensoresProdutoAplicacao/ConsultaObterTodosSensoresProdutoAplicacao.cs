/*
 * Returns one page of full SensorProdutoAplicacao records. The query comes from the joined
 * find-all factory and is converted once at construction by ConverteParaPaginacao into a paged
 * query that takes ObterPagina and yields PaginaResultado. Handle runs it with the request as the
 * page request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class
        ConsultaObterTodosSensoresProdutoAplicacao : QueryHandler<ObterTodosSensoresProdutoAplicacao,
            PaginaResultado<SensorProdutoAplicacao>>
    {
        /// <summary>
        /// Held for the handler's lifetime; every Handle call reuses it.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorProdutoAplicacao>> findSensorProdutoAplicacaoQuery;

        public ConsultaObterTodosSensoresProdutoAplicacao(FindAllJoinedFactory<SensorProdutoAplicacao> findAllSensorProdutoAplicacaoFactory)
        {
            this.findSensorProdutoAplicacaoQuery = findAllSensorProdutoAplicacaoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed as ObterPagina through the explicit type arguments; nothing else
        /// on it is read.
        /// </summary>
        public Task<PaginaResultado<SensorProdutoAplicacao>> Handle(ObterTodosSensoresProdutoAplicacao request,
            CancellationToken cancellationToken) =>
            this.findSensorProdutoAplicacaoQuery.Execute<ObterPagina, PaginaResultado<SensorProdutoAplicacao>>(request, cancellationToken);
    }
}
