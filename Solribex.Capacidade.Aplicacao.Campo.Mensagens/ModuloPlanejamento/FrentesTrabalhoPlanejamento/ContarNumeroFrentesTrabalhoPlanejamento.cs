/*
 * Parameterless request whose handler returns the number of work-front planning links as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    public sealed class ContarNumeroFrentesTrabalhoPlanejamento : IRequest<long>
    {
    }
}
