/*
 * Product-section view: key, nested product summary, optional Nome, and float DeslocamentoX,
 * DeslocamentoY and Largura, matching the controller-section layout.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    public sealed record SecaoProdutoAplicacao(int Identidade, ProdutoAplicacaoSecaoProdutoAplicacao ProdutoAplicacao, string? Nome, float DeslocamentoX, float DeslocamentoY, float Largura);
}
