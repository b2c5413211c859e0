/*
 * Reply holding only the controller and sensor-event key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record SomaReferenciasSensorControlador(int IdentidadeControlador, int IdentidadeEventoSensor);
}
