/*
 * Expense-event reference summary that carries only the identity and no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados
{
    public sealed record SomaReferenciasEventoGasto(int Identidade);
}
