/*
 * Key-and-name pair used as the element type of the product-section name page.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    public sealed record NomeSecaoProdutoAplicacao(int Identidade, string Nome);
}
