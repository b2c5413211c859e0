/*
 * Contract summary nested in a mission, built from OperacaoContratoOperacional and
 * OrdemServicoContratoOperacional of the contract data namespace, plus a Nome that may be null.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record ContratoOperacionalMissao(OperacaoContratoOperacional Operacao, OrdemServicoContratoOperacional OrdemServico, string? Nome);
}
