/*
 * Work front summary with the lowercase properties identidade and nome, where nome may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados
{
    public sealed record FrenteTrabalhoFrenteTrabalhoMicroPlanejamento(int identidade, string? nome);
}
