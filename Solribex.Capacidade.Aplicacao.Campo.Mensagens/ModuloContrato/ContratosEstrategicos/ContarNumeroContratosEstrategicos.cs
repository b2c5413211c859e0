/*
 * Fieldless MediatR request, answered with a long count of strategic contracts.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos
{
    public sealed class ContarNumeroContratosEstrategicos : IRequest<long>
    {
    }
}
