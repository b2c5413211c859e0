/*
 * Configuration summary nested in configuration-sensor records: the operation summary, then the
 * configuration key.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed record ConfiguracaoOperacaoSensorConfiguracaoOperacao(OperacaoConfiguracaoOperacao Operacao, int Identidade);
}
