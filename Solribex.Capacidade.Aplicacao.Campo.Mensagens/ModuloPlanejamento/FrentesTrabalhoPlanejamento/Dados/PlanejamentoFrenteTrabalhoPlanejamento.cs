/*
 * Planning identity and nullable name, the planning side of a FrenteTrabalhoPlanejamento.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados
{
    public sealed record PlanejamentoFrenteTrabalhoPlanejamento(int Identidade, string? Nome);
}
