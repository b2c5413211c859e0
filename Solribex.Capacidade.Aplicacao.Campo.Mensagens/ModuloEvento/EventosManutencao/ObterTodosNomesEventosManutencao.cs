/*
 * Requests a page of NomeEventoManutencao entries, identity and name only, using only the fields
 * inherited from ObterPagina.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao
{
    public sealed class ObterTodosNomesEventosManutencao : ObterPagina, IRequest<PaginaResultado<NomeEventoManutencao>>
    {
    }
}
