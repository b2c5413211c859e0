/*
 * Links a work front summary to a service order summary, and neither side carries a name of the
 * link itself.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados
{
    public sealed record FrenteTrabalhoOrdemServico(FrenteTrabalhoFrenteTrabalhoOrdemServico FrenteTrabalho, OrdemServicoFrenteTrabalhoOrdemServico OrdemServico);
}
