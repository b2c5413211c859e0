/*
 * Holds just two lowercase integer keys, frenteTrabalho and microPlanejamento, naming one work
 * front and micro-planning pair.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados
{
    public sealed record SomaReferenciasFrenteTrabalhoMicroPlanejamento(int frenteTrabalho, int microPlanejamento);
}
