/*
 * Configuration-sensor view with no own key: the nested configuration and event summaries identify
 * it, plus an optional Nome and an int NumeroSensor.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed record SensorConfiguracaoOperacao(ConfiguracaoOperacaoSensorConfiguracaoOperacao ConfiguracaoOperacao, EventoSensorSensorConfiguracaoOperacao EventoSensor, string? Nome, int NumeroSensor);
}
