/*
 * Paged listing of every work-front and planning link; it adds no filter to ObterPagina and yields
 * a PaginaResultado of FrenteTrabalhoPlanejamento.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    public sealed class ObterTodasFrentesTrabalhoPlanejamento : ObterPagina, IRequest<PaginaResultado<FrenteTrabalhoPlanejamento>>
    {
    }
}
