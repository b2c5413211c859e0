/*
 * Name-page element keyed by the section and sensor-event pair, because these sensors carry no
 * single id.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed record NomeSensorSecaoProdutoAplicacao(int IdentidadeSecaoProdutoAplicacao, int IdentidadeEventoSensor, string Nome);
}
