/*
 * MediatR request whose handler must return one ItemChecklistVeiculo, picked by the Identidade
 * key.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo
{
    public sealed class ObterItemChecklistVeiculo : IRequest<ItemChecklistVeiculo>
    {
        /// <summary>
        /// Stays 0 if the sender never sets it.
        /// </summary>
        public int Identidade { get; set; }
    }
}
