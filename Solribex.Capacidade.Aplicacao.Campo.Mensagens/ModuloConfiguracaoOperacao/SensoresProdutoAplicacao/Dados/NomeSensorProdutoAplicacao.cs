/*
 * Name-page element keyed by the product and sensor-event pair, not by a single id.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record NomeSensorProdutoAplicacao(int IdentidadeProdutoAplicacao, int IdentidadeEventoSensor, string Nome);
}
