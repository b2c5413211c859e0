/*
 * Sensor-event summary for product sensors: TipoEventoSensorEventoSensor, the event key and an
 * optional Nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record EventoSensorSensorProdutoAplicacao(TipoEventoSensorEventoSensor TipoEventoSensor, int Identidade, string? Nome);
}
