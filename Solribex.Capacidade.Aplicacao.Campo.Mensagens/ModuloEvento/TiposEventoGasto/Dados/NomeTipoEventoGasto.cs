/*
 * Expense event type name record whose properties keep the lowercase names idTipoEventoGasto and
 * nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados
{
    public sealed record NomeTipoEventoGasto(int idTipoEventoGasto, string nome);
}
