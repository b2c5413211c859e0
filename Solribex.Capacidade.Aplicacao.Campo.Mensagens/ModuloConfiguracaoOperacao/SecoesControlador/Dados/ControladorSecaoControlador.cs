/*
 * Controller summary nested in controller-section records: it holds the controller's section
 * summary, then the controller key.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record ControladorSecaoControlador(SecaoProdutoAplicacaoControlador SecaoProdutoAplicacao, int Identidade);
}
