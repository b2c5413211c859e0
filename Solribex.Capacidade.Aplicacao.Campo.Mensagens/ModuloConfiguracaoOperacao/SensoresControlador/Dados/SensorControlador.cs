/*
 * Controller-sensor view without its own key: nested controller and event summaries, optional Nome
 * and an int NumeroSensor.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record SensorControlador(ControladorSensorControlador Controlador, EventoSensorSensorControlador EventoSensor, string? Nome, int NumeroSensor);
}
