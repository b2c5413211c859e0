/*
 * Lists application product names one page at a time. The find-all-names query from the factory is
 * converted to a paged form once, in the constructor, and run for each request.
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
    internal sealed class ConsultaObterTodosNomesProdutosAplicacao
        : QueryHandler<ObterTodosNomesProdutosAplicacao, PaginaResultado<NomeProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeProdutoAplicacao>> findNamesQuery;
        public ConsultaObterTodosNomesProdutosAplicacao(FindAllNamesFactory<NomeProdutoAplicacao> findAllNamesFactory)
        {
            // ConverteParaPaginacao turns the created query into one that takes ObterPagina and
            // returns a PaginaResultado of names, which matches findNamesQuery.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<NomeProdutoAplicacao>> Handle(ObterTodosNomesProdutosAplicacao request, CancellationToken cancellationToken)
        {
            // The request is passed directly as the page description, so its type must be usable
            // as ObterPagina.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
