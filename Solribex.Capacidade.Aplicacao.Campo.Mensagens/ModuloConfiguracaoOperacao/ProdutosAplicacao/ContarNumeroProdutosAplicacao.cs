/*
 * MediatR request with no properties whose handler replies with a long total.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    public sealed class ContarNumeroProdutosAplicacao : IRequest<long>
    {
    }
}
