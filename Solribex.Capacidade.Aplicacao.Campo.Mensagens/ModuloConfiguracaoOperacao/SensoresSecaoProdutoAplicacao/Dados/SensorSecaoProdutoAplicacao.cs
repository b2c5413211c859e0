/*
 * Section-sensor view without its own key: nested section and event summaries, optional Nome and
 * an int NumeroSensor.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed record SensorSecaoProdutoAplicacao(SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao SecaoProdutoAplicacao, EventoSensorSensorSecaoProdutoAplicacao EventoSensor, string? Nome, int NumeroSensor);
}
