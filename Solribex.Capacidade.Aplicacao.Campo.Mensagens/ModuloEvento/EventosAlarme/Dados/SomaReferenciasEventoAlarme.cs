/*
 * Alarm-event reference summary that carries only the identity and no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados
{
    public sealed record SomaReferenciasEventoAlarme(int Identidade);
}
