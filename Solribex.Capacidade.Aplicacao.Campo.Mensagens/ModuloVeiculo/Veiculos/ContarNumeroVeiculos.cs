/*
 * Parameterless request whose handler returns the number of vehicles as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos
{
    public sealed class ContarNumeroVeiculos : IRequest<long>
    {
    }
}
