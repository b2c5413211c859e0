/*
 * Recipe entry on an operational contract: nested recipe and contract references, plus an optional
 * control number, dosage and product total.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record ReceitaContratoOperacional(ReceitaReceitaContratoOperacional Receita, ContratoOperacionalReceitaContratoOperacional ContratoOperacional, short? NumeroControle, float? Dosagem, float? TotalProduto);
}
