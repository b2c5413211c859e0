/*
 * Answers an ObterSomaReferenciasItemChecklistVeiculo request without any database access,
 * returning a SomaReferenciasItemChecklistVeiculo built only from the request's Identidade.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterSomaReferenciasItemChecklistVeiculo :
        QueryHandler<ObterSomaReferenciasItemChecklistVeiculo, SomaReferenciasItemChecklistVeiculo>
    {
        public Task<SomaReferenciasItemChecklistVeiculo> Handle(
            ObterSomaReferenciasItemChecklistVeiculo request,
            CancellationToken cancellationToken)
        {
            // Task.FromResult returns an already completed task, so the cancellation token is
            // never observed and no reference counts are looked up.
            return Task.FromResult(new SomaReferenciasItemChecklistVeiculo(request.Identidade));
        }
    }
}
