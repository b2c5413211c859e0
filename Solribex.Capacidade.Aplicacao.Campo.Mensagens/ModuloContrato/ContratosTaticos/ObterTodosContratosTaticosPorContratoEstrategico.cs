/*
 * Requests a page of tactical contracts under one strategic contract. That contract is given by
 * the planning and activity-type pair, which also keys ContratoEstrategico and
 * NomeContratoEstrategico.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos
{
    public sealed class ObterTodosContratosTaticosPorContratoEstrategico : ObterPagina, IRequest<PaginaResultado<ContratoTatico>>
    {
        public int IdentidadePlanejamento { get; set; }
        public int IdentidadeTipoAtividade { get; set; }
    }
}
