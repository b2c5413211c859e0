/*
 * Reply with the product key, its configuration key, and two long values named after the sensor
 * and section relations.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed record SomaReferenciasProdutoAplicacao(int Identidade, int IdentidadeConfiguracaoOperacao, long SensoresProdutoAplicacao, long SecoesProdutoAplicacao);
}
