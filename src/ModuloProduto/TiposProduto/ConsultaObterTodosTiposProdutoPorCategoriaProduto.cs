/*
 * Returns a page of product types belonging to one product category. A joined find-by-parent
 * query, parameterised on CategoriaProduto and its identity, is adapted to paging once in the
 * constructor. Handle builds an ObterPaginaPeloPai from the request's category identity, page
 * number and page size, then awaits the query. Unlike the page handlers that pass their request
 * straight through, this one copies those three fields explicitly.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterTodosTiposProdutoPorCategoriaProduto :
        QueryHandler<ObterTodosTiposProdutoPorCategoriaProduto, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>>
    {
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeCategoriaProduto>, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>> findQuery;

        public ConsultaObterTodosTiposProdutoPorCategoriaProduto(
            FindAllJoinedByParentFactory<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto, CategoriaProduto, IdentidadeCategoriaProduto> findFactory)
        {
            // The type arguments are spelled out for the paging adapter: the parent identity type
            // and the TipoProduto item type.
            findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadeCategoriaProduto, Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>();
        }

        public async Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>> Handle(
            ObterTodosTiposProdutoPorCategoriaProduto request,
            CancellationToken cancellationToken) =>
            await findQuery.Execute(
                new ObterPaginaPeloPai<IdentidadeCategoriaProduto>(
                    new IdentidadeCategoriaProduto(request.IdentidadeCategoriaProduto),
                    request.NumeroPagina,
                    request.TamanhoPagina),
                cancellationToken).ConfigureAwait(false);
    }
}
