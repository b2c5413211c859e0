/*
 * Product type as embedded in product data; it reuses CategoriaProdutoTipoProduto from the
 * TiposProduto data namespace.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed record TipoProdutoProduto(CategoriaProdutoTipoProduto categoriaProduto, int idTipoProduto, string? name);
}
