/*
 * MediatR request that carries one int Identidade; its handler returns a
 * SomaReferenciasChecklistVeiculo holding two totals.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo
{
    public sealed class ObterSomaReferenciasChecklistVeiculo : IRequest<SomaReferenciasChecklistVeiculo>
    {
        public int Identidade { get; set; }
    }
}
