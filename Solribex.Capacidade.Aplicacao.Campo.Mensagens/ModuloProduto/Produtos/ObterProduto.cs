/*
 * Request for one product by Identidade, answered with a Produto and its nested type.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos
{
    public sealed class ObterProduto : IRequest<Produto>
    {
        public int Identidade { get; set; }
    }
}
