/*
 * Sensor event type record: an integer Identidade and a Nome that may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados
{
    public sealed record TipoEventoSensor(int Identidade, string? Nome);
}
