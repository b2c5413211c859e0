/*
 * Category of a product type: an identity and a nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados
{
    public sealed record CategoriaProdutoTipoProduto(int Identidade, string? Nome);
}
