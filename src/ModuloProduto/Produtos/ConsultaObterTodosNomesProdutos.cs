/*
 * Serves paged lists of product names. ConverteParaPaginacao wraps the names query from the
 * injected factory into one that takes an ObterPagina and returns a PaginaResultado<NomeProduto>,
 * and Handle hands the request straight to it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    sealed class ConsultaObterTodosNomesProdutos : QueryHandler<ObterTodosNomesProdutos, PaginaResultado<NomeProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeProduto>> findNamesQuery;

        public ConsultaObterTodosNomesProdutos(FindAllNamesFactory<NomeProduto> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }
        
        public Task<PaginaResultado<NomeProduto>> Handle(ObterTodosNomesProdutos request, CancellationToken cancellationToken)
        {
            // The request is passed as the page input, so ObterTodosNomesProdutos must be accepted
            // wherever an ObterPagina is expected.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
