/*
 * Requests a page of full ContratoTatico records, using only the fields inherited from
 * ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos
{
    public sealed class ObterTodosContratosTaticos : ObterPagina, IRequest<PaginaResultado<ContratoTatico>>
    {
    }
}
