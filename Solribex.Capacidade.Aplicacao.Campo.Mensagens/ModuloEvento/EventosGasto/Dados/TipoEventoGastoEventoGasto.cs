/*
 * Expense-event type reference: an identity and an optional name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados
{
    public sealed record TipoEventoGastoEventoGasto(int Identidade, string? Nome);
}
