/*
 * Unfiltered paged listing of plannings; paging inputs come from ObterPagina and each item is a
 * Planejamento.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos
{
    public sealed class ObterTodosPlanejamentos : ObterPagina, IRequest<PaginaResultado<Planejamento>>
    {
    }
}
