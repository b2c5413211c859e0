/*
 * Category identity and non-null name used by the category name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados
{
    public sealed record NomeCategoriaProduto(int idCategoriaProduto, string name);
}
