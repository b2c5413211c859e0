/*
 * MediatR request answered with a SomaReferenciasItemChecklistVeiculo, a record that holds only
 * the Identidade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo
{
    public sealed class ObterSomaReferenciasItemChecklistVeiculo : IRequest<SomaReferenciasItemChecklistVeiculo>
    {
        public int Identidade { get; set; }
    }
}
