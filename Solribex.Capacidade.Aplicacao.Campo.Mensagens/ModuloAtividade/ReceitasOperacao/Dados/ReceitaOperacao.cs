/*
 * Immutable record that pairs one ReceitaReceitaOperacao with one OperacaoReceitaOperacao.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record ReceitaOperacao(ReceitaReceitaOperacao Receita, OperacaoReceitaOperacao Operacao);
}
