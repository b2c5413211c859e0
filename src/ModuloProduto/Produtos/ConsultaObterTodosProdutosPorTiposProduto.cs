/*
 * Returns one page of products that belong to a given product type. The joined by-parent query is
 * converted once by ConverteParaPaginacao to take an ObterPaginaPeloPai keyed by
 * IdentidadeTipoProduto. Handle repacks the request into that shape.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    sealed class ConsultaObterTodosProdutosPorTiposProduto 
        : QueryHandler<ObterTodosProdutosPorTipoProduto, PaginaResultado<Produto>>
    {
        /// <summary>
        /// The input pairs the parent identity with page number and page size.
        /// </summary>
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeTipoProduto>, PaginaResultado<Produto>> findQuery;

        public ConsultaObterTodosProdutosPorTiposProduto(FindAllJoinedByParentFactory<Produto, TipoProduto, IdentidadeTipoProduto> findFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao();
        }
        
        public async Task<PaginaResultado<Produto>> Handle(ObterTodosProdutosPorTipoProduto request, CancellationToken cancellationToken)
        {
            // The inner new wraps the type id in an IdentidadeTipoProduto, and the outer new adds
            // page number and size in that order. ConfigureAwait(false) resumes without the
            // captured context.
            return await findQuery.Execute(new(new(request.IdentidadeTipoProduto), request.NumeroPagina, 
                request.TamanhoPagina), cancellationToken).ConfigureAwait(false);
        }
    }
}
