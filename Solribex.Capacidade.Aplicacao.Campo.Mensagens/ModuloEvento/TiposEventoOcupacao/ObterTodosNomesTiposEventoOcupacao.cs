/*
 * Adds nothing to ObterPagina and asks for a PaginaResultado of NomeTipoEventoOcupacao, which has
 * the lowercase identidade and nome and no classification.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao
{
    public sealed class ObterTodosNomesTiposEventoOcupacao : ObterPagina, IRequest<PaginaResultado<NomeTipoEventoOcupacao>>
    {
    }
}
