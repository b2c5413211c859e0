/*
 * Immutable record that reuses TipoAtividadeAtividade from Atividades.Dados and adds an int
 * identity and a nullable Nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record AtividadeFrotaAtividade(TipoAtividadeAtividade TipoAtividade, int Identidade, string? Nome);
}
