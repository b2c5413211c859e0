/*
 * Controller summary nested in controller-sensor records: the controller's section summary, then
 * the controller key.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record ControladorSensorControlador(SecaoProdutoAplicacaoControlador SecaoProdutoAplicacao, int Identidade);
}
