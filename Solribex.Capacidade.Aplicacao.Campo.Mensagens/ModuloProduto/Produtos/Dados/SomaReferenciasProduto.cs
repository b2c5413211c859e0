/*
 * Product total: numeroItensReceita, a long, for idProduto.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed record SomaReferenciasProduto(int idProduto, long numeroItensReceita);
}
