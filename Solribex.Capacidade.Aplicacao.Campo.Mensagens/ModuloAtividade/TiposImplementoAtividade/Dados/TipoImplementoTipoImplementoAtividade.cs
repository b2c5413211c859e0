/*
 * Immutable int identidade with a nullable descricao; the properties keep their lower-case names.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    public sealed record TipoImplementoTipoImplementoAtividade(int identidade, string? descricao);
}
