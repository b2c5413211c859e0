/*
 * Requests a page of full EventoGasto records, using only the fields inherited from ObterPagina.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto
{
    public sealed class ObterTodosEventosGasto : ObterPagina, IRequest<PaginaResultado<EventoGasto>>
    {
    }
}
