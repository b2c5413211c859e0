/*
 * Expense-event name entry: an identity and a non-nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados
{
    public sealed record NomeEventoGasto(int Identidade, string Nome);
}
