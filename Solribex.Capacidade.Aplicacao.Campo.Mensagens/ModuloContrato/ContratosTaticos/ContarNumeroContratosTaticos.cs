/*
 * Fieldless MediatR request, answered with a long count of tactical contracts.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos
{
    public sealed class ContarNumeroContratosTaticos : IRequest<long>
    {
    }
}
