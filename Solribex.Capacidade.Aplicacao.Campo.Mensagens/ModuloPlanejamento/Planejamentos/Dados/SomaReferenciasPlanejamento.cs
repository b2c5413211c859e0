/*
 * Planning totals, each a long: micro-plannings, strategic contracts and work-front links for
 * Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados
{
    public sealed record SomaReferenciasPlanejamento(int Identidade, long QuantidadeMicroPlanejamentos, long QuantidadeContratosEstrategicos, long QuantidadeFrentesTrabalhoPlanejamento);
}
