/*
 * Controller view: key, nested section summary, optional Nome and a short NumeroControle.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed record Controlador(int Identidade, SecaoProdutoAplicacaoControlador SecaoProdutoAplicacao, string? Nome, short NumeroControle);
}
