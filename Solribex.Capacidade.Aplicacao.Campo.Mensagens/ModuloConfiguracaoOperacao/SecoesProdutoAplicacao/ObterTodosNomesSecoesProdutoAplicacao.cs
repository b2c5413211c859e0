/*
 * Paged MediatR request returning only NomeSecaoProdutoAplicacao key-and-name pairs, with no
 * filter beyond what ObterPagina inherits.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    public sealed class ObterTodosNomesSecoesProdutoAplicacao : ObterPagina, IRequest<PaginaResultado<NomeSecaoProdutoAplicacao>>
    {
    }
}
