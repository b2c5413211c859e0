/*
 * Returns one page of sensor section names. The constructor takes the find-all-names query from
 * its factory and wraps it with ConverteParaPaginacao so that it takes ObterPagina page
 * parameters. Handle passes the request straight through as those parameters, so the request's own
 * page settings decide which slice comes back.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class ConsultaObterTodosNomesSensoresSecaoProdutoAplicacao : QueryHandler<ObterTodosNomesSensoresSecaoProdutoAplicacao, PaginaResultado<NomeSensorSecaoProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSensorSecaoProdutoAplicacao>> findNamesQuery;

        public ConsultaObterTodosNomesSensoresSecaoProdutoAplicacao(FindAllNamesFactory<NomeSensorSecaoProdutoAplicacao> findAllNamesFactory)
        {
            // The paginated wrapper is built once here and reused by every Handle call.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeSensorSecaoProdutoAplicacao>();
        }

        /// <summary>
        /// The request is used directly as the ObterPagina argument, and the cancellation token is
        /// passed on unchanged.
        /// </summary>
        public Task<PaginaResultado<NomeSensorSecaoProdutoAplicacao>> Handle(ObterTodosNomesSensoresSecaoProdutoAplicacao request, CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
