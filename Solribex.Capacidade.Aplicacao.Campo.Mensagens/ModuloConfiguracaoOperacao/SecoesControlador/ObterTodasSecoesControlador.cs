/*
 * Paged MediatR request with no members of its own; it inherits ObterPagina and yields a
 * PaginaResultado of full SecaoControlador records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador
{
    public sealed class ObterTodasSecoesControlador : ObterPagina, IRequest<PaginaResultado<SecaoControlador>>
    {
    }
}
