/*
 * Parameterless request whose handler returns the number of micro-plannings as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos
{
    public sealed class ContarNumeroMicroPlanejamentos : IRequest<long>
    {
    }
}
