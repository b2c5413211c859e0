/*
 * Work front summary with an integer Identidade and a Nome that may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados
{
    public sealed record FrenteTrabalhoFrenteTrabalhoOrdemServico(int Identidade, string? Nome);
}
