/*
 * Fieldless MediatR request, answered with a long count of shifts.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos
{
    public sealed class ContarNumeroTurnos : IRequest<long>
    {
    }
}
