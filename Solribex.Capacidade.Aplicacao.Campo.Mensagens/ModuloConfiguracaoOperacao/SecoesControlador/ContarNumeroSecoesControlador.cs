/*
 * MediatR request with no properties whose handler replies with a long total.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador
{
    public sealed class ContarNumeroSecoesControlador : IRequest<long>
    {
    }
}
