/*
 * Parameterless request whose handler returns the number of product types as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto
{
    public sealed class ContarNumeroTiposProduto : IRequest<long>
    {
    }
}
