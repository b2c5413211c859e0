namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados
{
    /// <summary>
    /// Product with its type, idProduto, and a nullable name and unit.
    /// </summary>
    public sealed record Produto(TipoProdutoProduto tipoProduto, int idProduto, string? name, string? unit);
}
