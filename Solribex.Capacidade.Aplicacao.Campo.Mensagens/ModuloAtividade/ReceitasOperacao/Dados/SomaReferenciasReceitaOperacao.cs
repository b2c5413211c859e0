/*
 * Immutable result that carries two int identities, IdentidadeReceita first and IdentidadeOperacao
 * second.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record SomaReferenciasReceitaOperacao(int IdentidadeReceita, int IdentidadeOperacao);
}
