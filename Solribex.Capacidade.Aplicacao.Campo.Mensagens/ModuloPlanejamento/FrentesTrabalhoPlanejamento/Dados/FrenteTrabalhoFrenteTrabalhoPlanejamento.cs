/*
 * Work-front identity and nullable name, carried inside a FrenteTrabalhoPlanejamento result.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados
{
    public sealed record FrenteTrabalhoFrenteTrabalhoPlanejamento(int Identidade, string? Nome);
}
