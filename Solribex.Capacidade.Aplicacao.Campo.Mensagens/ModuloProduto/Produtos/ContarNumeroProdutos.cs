/*
 * Parameterless request whose handler returns the number of products as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos
{
    public sealed class ContarNumeroProdutos : IRequest<long>
    {
    }
}
