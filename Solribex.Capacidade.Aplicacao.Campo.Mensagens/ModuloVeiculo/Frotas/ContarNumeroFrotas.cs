/*
 * Parameterless request whose handler returns the number of fleets as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas
{
    public sealed class ContarNumeroFrotas : IRequest<long>
    {
    }
}
