/*
 * Request for one vehicle by Identidade, answered with a full Veiculo record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos
{
    public sealed class ObterVeiculo : IRequest<Veiculo>
    {
        public int Identidade { get; set; }
    }
}
