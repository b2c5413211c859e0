/*
 * Immutable record in which Nome is required text, while Risco and Prevencao may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed record Operacao(int Identidade, AtividadeOperacao Atividade, string Nome, string? Risco, string? Prevencao);
}
