/*
 * Sensor-event summary for controller sensors: TipoEventoSensorEventoSensor, the event key and an
 * optional Nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record EventoSensorSensorControlador(TipoEventoSensorEventoSensor TipoEventoSensor, int Identidade, string? Nome);
}
