/*
 * Positional record holding a product type's category, integer identity and optional name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados
{
    public sealed record TipoProduto(CategoriaProdutoTipoProduto CategoriaProduto, int Identidade, string? Nome);
}
