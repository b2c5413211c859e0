/*
 * Identity and name record for alarm event types, where Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados
{
    public sealed record NomeTipoEventoAlarme(int Identidade, string Nome);
}
