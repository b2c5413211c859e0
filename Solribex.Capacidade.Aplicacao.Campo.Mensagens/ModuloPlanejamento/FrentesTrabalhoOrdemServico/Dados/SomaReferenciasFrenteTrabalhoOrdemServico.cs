/*
 * Holds just the two integer keys of one work front and service order pair.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados
{
    public sealed record SomaReferenciasFrenteTrabalhoOrdemServico(int IdentidadeFrenteTrabalho, int IdentidadeOrdemServico);
}
