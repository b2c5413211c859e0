/*
 * Key-and-name pair used as the element type of the controller-section name page.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record NomeSecaoControlador(int Identidade, string Nome);
}
