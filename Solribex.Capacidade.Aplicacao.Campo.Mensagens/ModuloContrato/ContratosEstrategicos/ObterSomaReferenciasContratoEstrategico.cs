/*
 * Asks for the reference summary of one strategic contract, addressed by the planning and
 * activity-type pair. A key left unset stays at its int default of 0.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos
{
    public sealed class ObterSomaReferenciasContratoEstrategico : IRequest<SomaReferenciasContratoEstrategico>
    {
        public int IdentidadePlanejamento { get; set; }
        public int IdentidadeTipoAtividade { get; set; }
    }
}
