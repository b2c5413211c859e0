/*
 * Returns one page of full Produto records. The joined find-all query from the factory is
 * converted once in the constructor by ConverteParaPaginacao into a page query, which each Handle
 * call reuses.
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
    sealed class ConsultaObterTodosProdutos : QueryHandler<ObterTodosProdutos, PaginaResultado<Produto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Produto>> findQuery;

        public ConsultaObterTodosProdutos(FindAllJoinedFactory<Produto> findAllFactory)
        {
            findQuery = findAllFactory.Create().ConverteParaPaginacao();
        }
        
        public Task<PaginaResultado<Produto>> Handle(ObterTodosProdutos request, CancellationToken cancellationToken)
        {
            // The request itself serves as the ObterPagina input, so its page fields decide which
            // slice is returned.
            return findQuery.Execute(request, cancellationToken);
        }            
    }
}
