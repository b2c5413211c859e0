/*
 * Product summary nested in product-sensor records: the configuration summary, then the product
 * key.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record ProdutoAplicacaoSensorProdutoAplicacao(ConfiguracaoOperacaoProdutoAplicacao ConfiguracaoOperacao, int Identidade);
}
