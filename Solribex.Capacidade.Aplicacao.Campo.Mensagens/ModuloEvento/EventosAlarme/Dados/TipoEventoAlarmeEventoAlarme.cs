/*
 * Alarm-event type reference: an identity and an optional name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados
{
    public sealed record TipoEventoAlarmeEventoAlarme(int Identidade, string? Nome);
}
