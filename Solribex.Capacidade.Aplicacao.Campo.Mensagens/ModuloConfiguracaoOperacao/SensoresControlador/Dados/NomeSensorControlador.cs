/*
 * Name-page element keyed by the controller and sensor-event pair.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record NomeSensorControlador(int IdentidadeControlador, int IdentidadeEventoSensor, string Nome);
}
