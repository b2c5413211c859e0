/*
 * Key-and-name pair used as the element type of the configuration name page.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    public sealed record NomeConfiguracaoOperacao(int Identidade, string Nome);
}
