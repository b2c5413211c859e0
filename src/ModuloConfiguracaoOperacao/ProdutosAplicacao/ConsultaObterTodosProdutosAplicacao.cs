/*
 * Returns a page of full application products. A find-all query with joins, taken from the
 * factory, is wrapped for paging once at construction and reused by each Handle call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConsultaObterTodosProdutosAplicacao
        : QueryHandler<ObterTodosProdutosAplicacao, PaginaResultado<ProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ProdutoAplicacao>> findProdutoAplicacaoQuery;
        public ConsultaObterTodosProdutosAplicacao(FindAllJoinedFactory<ProdutoAplicacao> findAllProdutoAplicacaoFactory)
        {
            // The paging conversion happens once here rather than per request; the field then
            // takes ObterPagina and yields a PaginaResultado of ProdutoAplicacao.
            findProdutoAplicacaoQuery = findAllProdutoAplicacaoFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<ProdutoAplicacao>> Handle(ObterTodosProdutosAplicacao request, CancellationToken cancellationToken)
        {
            // The request doubles as the ObterPagina argument, and the query task is returned
            // without awaiting it.
            return findProdutoAplicacaoQuery.Execute(request, cancellationToken);
        }
    }
}
