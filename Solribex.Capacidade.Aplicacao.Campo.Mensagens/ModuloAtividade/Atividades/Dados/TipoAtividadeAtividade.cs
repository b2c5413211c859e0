/*
 * Immutable identity-and-name pair, reused as the type inside Atividade, AtividadeOperacao and
 * AtividadeFrotaAtividade.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record TipoAtividadeAtividade(int Identidade, string Nome);
}
