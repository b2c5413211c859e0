/*
 * Counts all product categories with a count query made once from its factory. Each Handle ignores
 * what the request holds and runs that query with the caller's cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaContarNumeroCategoriasProduto
        : QueryHandler<ContarNumeroCategoriasProduto, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        /// <summary>
        /// The full namespace is needed because the Dados namespace is not imported here. It is the
        /// same CategoriaProduto type that the category adapter builds.
        /// </summary>
        public ConsultaContarNumeroCategoriasProduto(CountAllFactory<Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados.CategoriaProduto> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroCategoriasProduto request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
