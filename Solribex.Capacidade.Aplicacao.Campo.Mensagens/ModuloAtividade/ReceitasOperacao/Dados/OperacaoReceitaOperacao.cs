/*
 * Immutable record that reuses AtividadeOperacao and adds an int identity and a nullable Nome;
 * ReceitaOperacao nests it.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    public sealed record OperacaoReceitaOperacao(AtividadeOperacao Atividade, int Identidade, string? Nome);
}
