/*
 * Looks up one Produto by identity, using a find-one query that is built once in the constructor
 * from the injected factory and reused for every request.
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
    sealed class ConsultaObterProduto : QueryHandler<ObterProduto, Produto>
    {
        private readonly RepositoryQuery<IdentidadeProduto, Produto> findQuery;
        
        public ConsultaObterProduto(FindOneJoinedFactory<Produto, IdentidadeProduto> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }
        
        public Task<Produto> Handle(ObterProduto request, CancellationToken cancellationToken)
        {
            // The query's input type is IdentidadeProduto, so the request's raw identity is
            // wrapped here before execution.
            return findQuery.Execute(new(request.Identidade), cancellationToken);
        }
    }
}
