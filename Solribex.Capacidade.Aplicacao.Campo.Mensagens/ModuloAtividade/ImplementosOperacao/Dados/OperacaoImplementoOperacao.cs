/*
 * Immutable record that reuses AtividadeOperacao from Operacoes.Dados and adds an int identity and
 * a nullable Nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    public sealed record OperacaoImplementoOperacao(AtividadeOperacao Atividade, int Identidade, string? Nome);
}
