/*
 * Paged MediatR request returning NomeConfiguracaoOperacao key-and-name pairs, the lighter
 * alternative to the full configuration page.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    public sealed class ObterTodosNomesConfiguracoesOperacao : ObterPagina, IRequest<PaginaResultado<NomeConfiguracaoOperacao>>
    {
    }
}
