/*
 * Product category whose positional members are the lower-case idCategoriaProduto and a nullable
 * name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados
{
    public sealed record CategoriaProduto(int idCategoriaProduto, string? name);
}
