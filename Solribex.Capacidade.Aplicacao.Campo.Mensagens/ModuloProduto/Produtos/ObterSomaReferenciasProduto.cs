/*
 * Request for a product's reference totals by Identidade, answered with a SomaReferenciasProduto
 * that carries numeroItensReceita.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos
{
    public sealed class ObterSomaReferenciasProduto : IRequest<SomaReferenciasProduto>
    {
        public int Identidade { get; set; }
    }
}
