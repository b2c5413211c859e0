/*
 * Reply holding only the product and sensor-event key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record SomaReferenciasSensorProdutoAplicacao(int IdentidadeProdutoAplicacao, int IdentidadeEventoSensor);
}
