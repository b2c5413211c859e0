/*
 * Key-and-name pair used as the element type of the controller name page.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed record NomeControlador(int Identidade, string Nome);
}
