/*
 * Adds nothing to ObterPagina and asks MediatR for a PaginaResultado of NomeTipoEventoManutencao,
 * whose properties are idTipoEventoManutencao and nome in lowercase.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao
{
    public sealed class ObterTodosNomesTiposEventoManutencao : ObterPagina, IRequest<PaginaResultado<NomeTipoEventoManutencao>>
    {
    }
}
