/*
 * Returns one page of SensorProdutoAplicacao names. The constructor takes the find-all-names query
 * from its factory and passes it through ConverteParaPaginacao, giving a query that accepts an
 * ObterPagina and yields a PaginaResultado; Handle then runs it with the request as the page
 * request.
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
        ConsultaObterTodosNomesSensoresProdutoAplicacao : QueryHandler<ObterTodosNomesSensoresProdutoAplicacao,
            PaginaResultado<NomeSensorProdutoAplicacao>>
    {
        /// <summary>
        /// Created once and shared by every request to this handler.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSensorProdutoAplicacao>> findNamesQuery;

        public ConsultaObterTodosNomesSensoresProdutoAplicacao(FindAllNamesFactory<NomeSensorProdutoAplicacao> findAllNamesFactory)
        {
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The explicit type arguments make the request travel as an ObterPagina, the page request
        /// the converted query expects.
        /// </summary>
        public Task<PaginaResultado<NomeSensorProdutoAplicacao>> Handle(ObterTodosNomesSensoresProdutoAplicacao request,
            CancellationToken cancellationToken) =>
            this.findNamesQuery.Execute<ObterPagina, PaginaResultado<NomeSensorProdutoAplicacao>>(request, cancellationToken);
    }
}
