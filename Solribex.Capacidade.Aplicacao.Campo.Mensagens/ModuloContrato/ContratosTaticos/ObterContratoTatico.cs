/*
 * Fetches one tactical contract by micro-planning and activity identities. Both keys default to 0
 * when unset, and the declared result is non-nullable.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos
{
    public sealed class ObterContratoTatico : IRequest<ContratoTatico>
    {
        public int IdentidadeMicroPlanejamento { get; set; }
        public int IdentidadeAtividade { get; set; }
    }
}
