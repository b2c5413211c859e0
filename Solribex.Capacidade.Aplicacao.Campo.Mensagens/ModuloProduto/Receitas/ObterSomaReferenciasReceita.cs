/*
 * Request for a recipe's reference totals by Identidade, answered with a SomaReferenciasReceita
 * that holds three long counts.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas
{
    public sealed class ObterSomaReferenciasReceita : IRequest<SomaReferenciasReceita>
    {
        public int Identidade { get; set; }
    }
}
