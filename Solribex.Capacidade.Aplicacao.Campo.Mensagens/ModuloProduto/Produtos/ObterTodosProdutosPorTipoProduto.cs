/*
 * Paged listing of products restricted to one product type through IdentidadeTipoProduto, in
 * addition to the paging inputs inherited from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos
{
    public sealed class ObterTodosProdutosPorTipoProduto : ObterPagina, IRequest<PaginaResultado<Produto>>
    {
        public int IdentidadeTipoProduto { get; set; }
    }
}
