/*
 * Sensor-event name entry: an identity and a non-nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record NomeEventoSensor(int Identidade, string Nome);
}
