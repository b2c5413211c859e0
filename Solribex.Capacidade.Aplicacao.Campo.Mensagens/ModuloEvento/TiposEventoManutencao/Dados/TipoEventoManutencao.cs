/*
 * Maintenance event type record whose properties are named id and nome, where nome may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados
{
    public sealed record TipoEventoManutencao(int id, string? nome);
}
