/*
 * Request for one recipe by Identidade, answered with a Receita and its items.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas
{
    public sealed class ObterReceita : IRequest<Receita>
    {
        public int Identidade { get; set; }
    }
}
