/*
 * Requests a page of NomeEventoAlarme entries, using only the fields inherited from ObterPagina.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme
{
    public sealed class ObterTodosNomesEventosAlarme : ObterPagina, IRequest<PaginaResultado<NomeEventoAlarme>>
    {
    }
}
