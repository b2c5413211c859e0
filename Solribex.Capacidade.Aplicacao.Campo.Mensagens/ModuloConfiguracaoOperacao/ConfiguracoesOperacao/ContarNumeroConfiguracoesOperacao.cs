/*
 * MediatR request with no properties whose handler replies with a long total.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    public sealed class ContarNumeroConfiguracoesOperacao : IRequest<long>
    {
    }
}
