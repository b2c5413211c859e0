/*
 * Parameterless request whose handler returns the number of service orders as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico
{
    public sealed class ContarNumeroOrdensServico : IRequest<long>
    {
    }
}
