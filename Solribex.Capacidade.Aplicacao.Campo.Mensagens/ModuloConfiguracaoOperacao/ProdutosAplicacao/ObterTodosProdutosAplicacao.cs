/*
 * Paged MediatR request with no members of its own; it inherits ObterPagina and yields a
 * PaginaResultado of full ProdutoAplicacao records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    public sealed class ObterTodosProdutosAplicacao : ObterPagina, IRequest<PaginaResultado<ProdutoAplicacao>>
    {
    }
}
