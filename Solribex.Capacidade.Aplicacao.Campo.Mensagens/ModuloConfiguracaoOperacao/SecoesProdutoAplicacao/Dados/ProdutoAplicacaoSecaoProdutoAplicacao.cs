/*
 * Product summary nested in section records and reused by the controller summaries; it wraps the
 * configuration summary, then the product key.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    public sealed record ProdutoAplicacaoSecaoProdutoAplicacao(ConfiguracaoOperacaoProdutoAplicacao ConfiguracaoOperacao, int Identidade);
}
