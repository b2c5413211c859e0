/*
 * Paged listing of product names, returning NomeProduto pairs instead of full Produto records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos
{
    public sealed class ObterTodosNomesProdutos : ObterPagina, IRequest<PaginaResultado<NomeProduto>>
    {
    }
}
