/*
 * Sensor-event summary nested in configuration-sensor records: the TipoEventoSensorEventoSensor
 * from ModuloEvento, the event key and an optional Nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed record EventoSensorSensorConfiguracaoOperacao(TipoEventoSensorEventoSensor TipoEventoSensor, int Identidade, string? Nome);
}
