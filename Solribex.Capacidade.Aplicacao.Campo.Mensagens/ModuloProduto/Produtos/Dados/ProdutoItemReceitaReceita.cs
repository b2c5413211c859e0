namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados
{
    /// <summary>
    /// Product as shown inside a recipe item: its type, identity and nullable name.
    /// </summary>
    public sealed record ProdutoItemReceitaReceita(TipoProdutoProduto TipoProduto, int Identidade, string? Nome);
}
