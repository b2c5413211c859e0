/*
 * Immutable record that reuses TipoAtividadeAtividade and adds an int identity and a nullable
 * Nome; Operacao and similar records nest it.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed record AtividadeOperacao(TipoAtividadeAtividade TipoAtividade, int Identidade, string? Nome);
}
