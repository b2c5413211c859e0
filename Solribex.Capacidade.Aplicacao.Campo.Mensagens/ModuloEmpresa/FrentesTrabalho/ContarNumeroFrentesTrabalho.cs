/*
 * Fieldless MediatR request, answered with a long count of work fronts.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho
{
    public sealed class ContarNumeroFrentesTrabalho : IRequest<long>
    {
    }
}
