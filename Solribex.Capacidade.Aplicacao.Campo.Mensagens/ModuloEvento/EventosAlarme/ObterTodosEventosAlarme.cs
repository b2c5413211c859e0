/*
 * Requests a page of full EventoAlarme records, using only the fields inherited from ObterPagina.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme
{
    public sealed class ObterTodosEventosAlarme : ObterPagina, IRequest<PaginaResultado<EventoAlarme>>
    {
    }
}
