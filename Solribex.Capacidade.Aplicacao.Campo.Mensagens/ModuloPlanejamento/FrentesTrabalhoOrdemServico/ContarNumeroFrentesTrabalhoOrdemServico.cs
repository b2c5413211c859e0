/*
 * Parameterless MediatR request whose handler answers with one long for service order work fronts.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    public sealed class ContarNumeroFrentesTrabalhoOrdemServico : IRequest<long>
    {
    }
}
