/*
 * Expense event type record whose properties are named id and nome, where nome may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados
{
    public sealed record TipoEventoGasto(int id, string? nome);
}
