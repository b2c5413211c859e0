/*
 * Immutable record whose lower-case parameters give properties tipoAtividade, identidade and a
 * nullable descricao, reusing TipoAtividadeAtividade.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    public sealed record AtividadeTipoImplementoAtividade(TipoAtividadeAtividade tipoAtividade, int identidade, string? descricao);
}
