/*
 * One recipe line: a product and its Concentracao as a float.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed record ItemReceitaReceita(ProdutoItemReceitaReceita Produto, float Concentracao);
}
