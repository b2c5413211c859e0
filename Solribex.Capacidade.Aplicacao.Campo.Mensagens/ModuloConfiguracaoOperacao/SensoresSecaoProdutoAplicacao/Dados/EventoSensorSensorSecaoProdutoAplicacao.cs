/*
 * Sensor-event summary for section sensors: the TipoEventoSensorEventoSensor from ModuloEvento,
 * the event key and an optional Nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed record EventoSensorSensorSecaoProdutoAplicacao(TipoEventoSensorEventoSensor TipoEventoSensor, int Identidade, string? Nome);
}
