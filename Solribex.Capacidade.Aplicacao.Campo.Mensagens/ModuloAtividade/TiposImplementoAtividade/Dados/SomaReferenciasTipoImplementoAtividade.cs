/*
 * Immutable result holding identidadeTipoImplemento first, then identidadeAtividade; the
 * properties keep their lower-case names.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    public sealed record SomaReferenciasTipoImplementoAtividade(int identidadeTipoImplemento, int identidadeAtividade);
}
