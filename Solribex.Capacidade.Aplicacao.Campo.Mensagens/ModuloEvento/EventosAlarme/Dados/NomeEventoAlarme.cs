/*
 * Alarm-event name entry: an identity and a non-nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados
{
    public sealed record NomeEventoAlarme(int Identidade, string Nome);
}
