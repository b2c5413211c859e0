/*
 * Operation summary nested in configuration records. Its positional order puts Atividade before
 * Identidade, so deconstruction and construction must follow that order.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    /// <summary>
    /// AtividadeOperacao comes from the ModuloAtividade data records, which ties each configuration
    /// to its activity.
    /// </summary>
    public sealed record OperacaoConfiguracaoOperacao(AtividadeOperacao Atividade, int Identidade);
}
