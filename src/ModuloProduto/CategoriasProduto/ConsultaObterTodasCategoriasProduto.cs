/*
 * Returns one page of product categories. The constructor takes an unpaged find-all query from its
 * factory. AdaptadorPaginacao.ConverteParaPaginacao turns it into a query that takes an
 * ObterPagina and yields a PaginaResultado, and Handle runs that wrapped query with the request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaObterTodasCategoriasProduto
        : QueryHandler<ObterTodasCategoriasProduto, PaginaResultado<CategoriaProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<CategoriaProduto>> findCategoriaProdutoQuery;

        public ConsultaObterTodasCategoriasProduto(FindAllFactory<CategoriaProduto> findAllCategoriaProdutoFactory)
        {
            findCategoriaProdutoQuery = AdaptadorPaginacao
                .ConverteParaPaginacao(findAllCategoriaProdutoFactory.Create());
        }

        public Task<PaginaResultado<CategoriaProduto>> Handle(ObterTodasCategoriasProduto request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina argument. For this to compile,
            // ObterTodasCategoriasProduto must be usable as an ObterPagina.
            return findCategoriaProdutoQuery.Execute(request, cancellationToken);
        }
    }
}
