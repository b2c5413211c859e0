/*
 * Product-sensor view without its own key: nested product and event summaries, optional Nome and
 * an int NumeroSensor.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record SensorProdutoAplicacao(ProdutoAplicacaoSensorProdutoAplicacao ProdutoAplicacao, EventoSensorSensorProdutoAplicacao EventoSensor, string? Nome, int NumeroSensor);
}
