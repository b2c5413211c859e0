/*
 * Activity reference inside ContratoTatico, carrying its TipoAtividadeAtividade, its identity and
 * an optional name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record AtividadeContratoTatico(TipoAtividadeAtividade TipoAtividade, int Identidade, string? Nome);
}
