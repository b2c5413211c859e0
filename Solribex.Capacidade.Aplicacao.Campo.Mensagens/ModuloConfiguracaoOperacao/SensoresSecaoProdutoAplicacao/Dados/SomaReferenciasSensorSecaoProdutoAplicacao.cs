/*
 * Reply holding only the section and sensor-event key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed record SomaReferenciasSensorSecaoProdutoAplicacao(int IdentidadeSecaoProdutoAplicacao, int IdentidadeEventoSensor);
}
