/*
 * Operation reference inside an operational contract, carrying its AtividadeOperacao, its identity
 * and an optional name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record OperacaoContratoOperacional(AtividadeOperacao Atividade, int Identidade, string? Nome);
}
