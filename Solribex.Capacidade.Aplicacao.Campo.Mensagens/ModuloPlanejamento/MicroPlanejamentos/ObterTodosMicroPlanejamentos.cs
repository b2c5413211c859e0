/*
 * Unfiltered paged listing of micro-plannings; paging inputs come from ObterPagina and each page
 * item is a full MicroPlanejamento.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos
{
    public sealed class ObterTodosMicroPlanejamentos : ObterPagina, IRequest<PaginaResultado<MicroPlanejamento>>
    {
    }
}
