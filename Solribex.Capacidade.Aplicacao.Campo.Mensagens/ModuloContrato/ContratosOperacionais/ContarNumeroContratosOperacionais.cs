/*
 * Fieldless MediatR request, answered with a long count of operational contracts.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais
{
    public sealed class ContarNumeroContratosOperacionais : IRequest<long>
    {
    }
}
