/*
 * Parameterless request whose handler returns the number of drivers as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas
{
    public sealed class ContarNumeroMotoristas : IRequest<long>
    {
    }
}
