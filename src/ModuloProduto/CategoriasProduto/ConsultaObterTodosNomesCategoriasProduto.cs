/*
 * Returns one page of category id-and-name pairs instead of full categories.
 * AdaptadorPaginacao.ConverteParaPaginacao wraps a find-all-names query from the factory once,
 * making it a query from ObterPagina to PaginaResultado, and each Handle runs it with the request.
 * NomeCategoriaProdutoDatabaseAdapter builds these NomeCategoriaProduto values from unqualified
 * columns.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaObterTodosNomesCategoriasProduto
        : QueryHandler<ObterTodosNomesCategoriasProduto, PaginaResultado<NomeCategoriaProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeCategoriaProduto>> findNamesQuery;

        public ConsultaObterTodosNomesCategoriasProduto(FindAllNamesFactory<NomeCategoriaProduto> findAllNamesFactory)
        {
            findNamesQuery = AdaptadorPaginacao
                .ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeCategoriaProduto>> Handle(ObterTodosNomesCategoriasProduto request, CancellationToken cancellationToken)
        {
            // The request doubles as the page parameters, so ObterTodosNomesCategoriasProduto must
            // be usable as an ObterPagina.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
