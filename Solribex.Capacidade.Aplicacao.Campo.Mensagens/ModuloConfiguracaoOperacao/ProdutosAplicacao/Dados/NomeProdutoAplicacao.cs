/*
 * Key-and-name pair used as the element type of the product-application name page.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed record NomeProdutoAplicacao(int Identidade, string Nome);
}
