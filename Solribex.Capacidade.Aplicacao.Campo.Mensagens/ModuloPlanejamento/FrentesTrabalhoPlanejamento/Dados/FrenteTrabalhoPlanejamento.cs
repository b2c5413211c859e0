/*
 * Pairs a work front with a planning; the single lookup and the paged listing both return this
 * shape.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados
{
    public sealed record FrenteTrabalhoPlanejamento(FrenteTrabalhoFrenteTrabalhoPlanejamento FrenteTrabalho, PlanejamentoFrenteTrabalhoPlanejamento Planejamento);
}
