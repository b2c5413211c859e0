/*
 * Operation configuration view: key, nested operation summary and an optional Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    public sealed record ConfiguracaoOperacao(int Identidade, OperacaoConfiguracaoOperacao Operacao, string? Nome);
}
