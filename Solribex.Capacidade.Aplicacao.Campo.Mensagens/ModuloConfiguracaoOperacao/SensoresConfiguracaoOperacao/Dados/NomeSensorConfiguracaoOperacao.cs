/*
 * Name-page element keyed by the configuration and sensor-event pair, because these sensors carry
 * no Identidade of their own.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed record NomeSensorConfiguracaoOperacao(int IdentidadeConfiguracaoOperacao, int IdentidadeEventoSensor, string Nome);
}
