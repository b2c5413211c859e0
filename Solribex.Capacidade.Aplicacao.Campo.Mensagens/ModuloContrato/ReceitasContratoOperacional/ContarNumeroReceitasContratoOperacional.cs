/*
 * Fieldless MediatR request, answered with a long count of operational-contract recipes.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional
{
    public sealed class ContarNumeroReceitasContratoOperacional : IRequest<long>
    {
    }
}
