/*
 * Request for one product category by Identidade, answered with a CategoriaProduto whose members
 * are idCategoriaProduto and name.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto
{
    public sealed class ObterCategoriaProduto : IRequest<CategoriaProduto>
    {
        public int Identidade { get; set; }
    }
}
