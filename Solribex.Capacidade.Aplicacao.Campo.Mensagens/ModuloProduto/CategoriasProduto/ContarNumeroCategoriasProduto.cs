/*
 * Parameterless request whose handler returns the number of product categories as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto
{
    public sealed class ContarNumeroCategoriasProduto : IRequest<long>
    {
    }
}
