/*
 * Immutable record pairing a sensor event type's integer identity with a name that may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record TipoEventoSensorEventoSensor(int Identidade, string? Nome);
}
