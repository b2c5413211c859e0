/*
 * Product-application view: key, nested configuration summary and an optional Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed record ProdutoAplicacao(int Identidade, ConfiguracaoOperacaoProdutoAplicacao ConfiguracaoOperacao, string? Nome);
}
