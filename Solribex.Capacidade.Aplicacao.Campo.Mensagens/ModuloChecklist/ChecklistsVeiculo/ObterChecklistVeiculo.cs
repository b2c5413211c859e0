/*
 * MediatR request that carries one int Identidade; its handler returns a ChecklistVeiculo record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo
{
    public sealed class ObterChecklistVeiculo : IRequest<ChecklistVeiculo>
    {
        public int Identidade { get; set; }
    }
}
