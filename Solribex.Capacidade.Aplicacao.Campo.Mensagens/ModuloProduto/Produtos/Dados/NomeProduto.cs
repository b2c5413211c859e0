/*
 * Product identity and non-null name used by the product name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed record NomeProduto(int Identidade, string Nome);
}
