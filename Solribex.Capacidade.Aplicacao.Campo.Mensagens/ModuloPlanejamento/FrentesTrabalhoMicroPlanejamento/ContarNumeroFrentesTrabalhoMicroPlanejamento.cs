/*
 * Parameterless MediatR request whose handler answers with one long for micro-planning work
 * fronts.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    public sealed class ContarNumeroFrentesTrabalhoMicroPlanejamento : IRequest<long>
    {
    }
}
