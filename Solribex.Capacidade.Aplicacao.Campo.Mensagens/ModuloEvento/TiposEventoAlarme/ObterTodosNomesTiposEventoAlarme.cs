/*
 * Adds nothing to ObterPagina and is answered with a PaginaResultado of NomeTipoEventoAlarme, the
 * identity and name form of alarm event types.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme
{
    public sealed class ObterTodosNomesTiposEventoAlarme : ObterPagina, IRequest<PaginaResultado<NomeTipoEventoAlarme>>
    {
    }
}
