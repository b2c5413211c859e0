/*
 * Request for a vehicle's reference totals by Identidade, answered with a SomaReferenciasVeiculo
 * that carries its Motoristas count.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos
{
    public sealed class ObterSomaReferenciasVeiculo : IRequest<SomaReferenciasVeiculo>
    {
        public int Identidade { get; set; }
    }
}
