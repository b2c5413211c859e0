/*
 * Request for one product type by Identidade, answered with a TipoProduto.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto
{
    public sealed class ObterTipoProduto : IRequest<TipoProduto>
    {
        public int Identidade { get; set; }
    }
}
