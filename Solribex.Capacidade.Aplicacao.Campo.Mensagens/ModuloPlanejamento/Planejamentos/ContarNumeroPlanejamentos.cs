/*
 * Parameterless request whose handler returns the number of plannings as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos
{
    public sealed class ContarNumeroPlanejamentos : IRequest<long>
    {
    }
}
