/*
 * Adds nothing to ObterPagina and is answered with a PaginaResultado of NomeTipoEventoGasto,
 * exposing the lowercase properties idTipoEventoGasto and nome.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto
{
    public sealed class ObterTodosNomesTiposEventoGasto : ObterPagina, IRequest<PaginaResultado<NomeTipoEventoGasto>>
    {
    }
}
