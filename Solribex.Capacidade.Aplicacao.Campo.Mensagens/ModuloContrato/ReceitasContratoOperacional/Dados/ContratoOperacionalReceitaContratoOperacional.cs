/*
 * Contract reference inside a recipe entry. Its positional order is Operacao then OrdemServico,
 * the reverse of ContratoOperacional, so constructor calls must follow this order.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record ContratoOperacionalReceitaContratoOperacional(OperacaoContratoOperacional Operacao, OrdemServicoContratoOperacional OrdemServico, string? Nome);
}
