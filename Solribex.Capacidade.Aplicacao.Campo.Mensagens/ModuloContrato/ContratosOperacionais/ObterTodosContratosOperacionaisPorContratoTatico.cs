/*
 * Requests a page of operational contracts tied to one tactical contract. That contract is named
 * by the micro-planning and activity pair, the same pair that keys ContratoTatico and
 * NomeContratoTatico, and the fields inherited from ObterPagina come along with it.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais
{
    public sealed class ObterTodosContratosOperacionaisPorContratoTatico : ObterPagina, IRequest<PaginaResultado<ContratoOperacional>>
    {
        public int IdentidadeMicroPlanejamento { get; set; }
        public int IdentidadeAtividade { get; set; }
    }
}
