/*
 * MediatR request with no properties whose handler replies with a long total.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo
{
    public sealed class ContarNumeroItensChecklistVeiculo : IRequest<long>
    {
    }
}
