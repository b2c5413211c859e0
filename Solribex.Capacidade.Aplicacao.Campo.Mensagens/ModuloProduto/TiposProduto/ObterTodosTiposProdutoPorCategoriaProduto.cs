/*
 * Paged listing of product types restricted to one product category through
 * IdentidadeCategoriaProduto, together with the paging inputs inherited from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto
{
    public sealed class ObterTodosTiposProdutoPorCategoriaProduto : ObterPagina, IRequest<PaginaResultado<TipoProduto>>
    {
        public int IdentidadeCategoriaProduto { get; set; }
    }
}
