/*
 * Unfiltered paged listing of product types, with paging inputs from ObterPagina and TipoProduto
 * items.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto
{
    public sealed class ObterTodosTiposProduto : ObterPagina, IRequest<PaginaResultado<TipoProduto>>
    {
    }
}
