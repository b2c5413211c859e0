/*
 * Returns one page of application-product sections with their joined data. The constructor takes
 * the find-all-joined query from the factory and converts it with ConverteParaPaginacao into a
 * query that takes an ObterPagina. Handle then forwards the request as that page parameter.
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
    internal sealed class ConsultaObterTodasSecoesProdutoAplicacao
        : QueryHandler<ObterTodosSecoesProdutoAplicacao, PaginaResultado<SecaoProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SecaoProdutoAplicacao>> findSecaoProdutoAplicacaoQuery;

        public ConsultaObterTodasSecoesProdutoAplicacao(FindAllJoinedFactory<SecaoProdutoAplicacao>
                                                            findAllSecaoProdutoAplicacaoFactory)
        {
            // Conversion happens once, here. The stored query's input type changes to ObterPagina,
            // and its output becomes a PaginaResultado instead of the raw joined result.
            findSecaoProdutoAplicacaoQuery =
                findAllSecaoProdutoAplicacaoFactory
                    .Create()
                    .ConverteParaPaginacao();
        }

        public Task<PaginaResultado<SecaoProdutoAplicacao>> Handle(ObterTodosSecoesProdutoAplicacao request,
                                                                   CancellationToken cancellationToken)
        {
            // The request is passed where ObterPagina is expected, so
            // ObterTodosSecoesProdutoAplicacao must convert to that type. Its paging values drive
            // which page comes back.
            return findSecaoProdutoAplicacaoQuery.Execute(request, cancellationToken);
        }
    }
}
