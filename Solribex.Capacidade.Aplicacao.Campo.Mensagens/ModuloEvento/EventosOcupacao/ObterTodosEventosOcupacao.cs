/*
 * Requests a page of full EventoOcupacao records, using only the fields inherited from
 * ObterPagina.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao
{
    public sealed class ObterTodosEventosOcupacao : ObterPagina, IRequest<PaginaResultado<EventoOcupacao>>
    {
    }
}
