/*
 * Fieldless MediatR request, answered with a long count of companies.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas
{
    public sealed class ContarNumeroEmpresas : IRequest<long>
    {
    }
}
