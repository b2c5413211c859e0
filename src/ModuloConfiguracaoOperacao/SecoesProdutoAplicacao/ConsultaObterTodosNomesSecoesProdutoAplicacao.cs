/*
 * Lists the names of application-product sections one page at a time. A find-all-names query is
 * turned into a paginated query by ConverteParaPaginacao, once, in the constructor. Each Handle
 * call runs that query with the request as the page parameter.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class ConsultaObterTodosNomesSecoesProdutoAplicacao
        : QueryHandler<ObterTodosNomesSecoesProdutoAplicacao, PaginaResultado<NomeSecaoProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSecaoProdutoAplicacao>> findNamesQuery;

        public ConsultaObterTodosNomesSecoesProdutoAplicacao(FindAllNamesFactory<NomeSecaoProdutoAplicacao>
                                                                 findAllNamesFactory)
        {
            // Each row that NomeSecaoProdutoAplicacao represents pairs an identity with a name.
            // After conversion the query accepts an ObterPagina and returns a PaginaResultado of
            // those pairs.
            findNamesQuery =
                findAllNamesFactory
                    .Create()
                    .ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeSecaoProdutoAplicacao>> Handle(ObterTodosNomesSecoesProdutoAplicacao request,
                                                                       CancellationToken cancellationToken)
        {
            // The request itself serves as the ObterPagina argument, so it must convert to that
            // type.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
