/*
 * Controller-section view: key, nested controller summary, optional Nome, and float DeslocamentoX,
 * DeslocamentoY and Largura.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record SecaoControlador(int Identidade, ControladorSecaoControlador Controlador, string? Nome, float DeslocamentoX, float DeslocamentoY, float Largura);
}
