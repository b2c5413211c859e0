/*
 * Unfiltered paged listing of product categories, with paging inputs from ObterPagina and
 * CategoriaProduto items.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto
{
    public sealed class ObterTodasCategoriasProduto : ObterPagina, IRequest<PaginaResultado<CategoriaProduto>>
    {
    }
}
