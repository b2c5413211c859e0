/*
 * Answers the product count request by running a count query that is built once in the constructor
 * from the injected CountAllFactory<Produto> and reused for every call on this handler.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    sealed class ConsultaContarNumeroProdutos : QueryHandler<ContarNumeroProdutos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;
        
        public ConsultaContarNumeroProdutos(CountAllFactory<Produto> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }
        
        public Task<long> Handle(ContarNumeroProdutos request, CancellationToken cancellationToken)
        {
            // The query takes Void input, so nothing from the request reaches it and only the
            // cancellation token is passed.
            return countQuery.Execute(cancellationToken);
        }
    }
}
