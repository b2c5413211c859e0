/*
 * Work-front identity with five long reference counts, covering Dispositivo, Veiculo and the
 * FrenteTrabalho links to MicroPlanejamento, OrdemServico and Planejamento.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public sealed record SomaReferenciasFrenteTrabalho(int Identidade, long ReferenciasDispositivo, long ReferenciasVeiculo, long ReferenciasFrenteTrabalhoMicroPlanejamento, long ReferenciasFrenteTrabalhoOrdemServico, long ReferenciasFrenteTrabalhoPlanejamento);
}
