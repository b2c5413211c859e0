/*
 * Mission recipe record linking a recipe and a mission, with nullable controller number, dosage
 * and product total.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record ReceitaMissao(ReceitaReceitaMissao Receita, MissaoReceitaMissao Missao, short? NumeroControlador, float? Dosagem, float? TotalProduto);
}
