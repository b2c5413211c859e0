/*
 * Product-type identity and non-null name used by the name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados
{
    public sealed record NomeTipoProduto(int Identidade, string Nome);
}
