/*
 * Immutable result that carries two int identities, IdentidadeImplemento first and
 * IdentidadeOperacao second.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    public sealed record SomaReferenciasImplementoOperacao(int IdentidadeImplemento, int IdentidadeOperacao);
}
