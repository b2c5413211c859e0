/*
 * Request for a product type's reference totals by Identidade, answered with a
 * SomaReferenciasTipoProduto that carries its NumeroProdutos count.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto
{
    public sealed class ObterSomaReferenciasTipoProduto : IRequest<SomaReferenciasTipoProduto>
    {
        public int Identidade { get; set; }
    }
}
