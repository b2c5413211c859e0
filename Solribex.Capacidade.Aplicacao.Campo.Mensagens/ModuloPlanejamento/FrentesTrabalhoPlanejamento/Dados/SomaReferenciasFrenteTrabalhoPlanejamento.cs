/*
 * Reference result that holds only the two identities of the pair and no count fields.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados
{
    public sealed record SomaReferenciasFrenteTrabalhoPlanejamento(int IdentidadeFrenteTrabalho, int IdentidadePlanejamento);
}
