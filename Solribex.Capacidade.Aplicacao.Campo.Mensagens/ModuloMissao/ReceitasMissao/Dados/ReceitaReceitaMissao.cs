/*
 * Recipe summary nested in a mission recipe, where Nome is non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record ReceitaReceitaMissao(int Identidade, string Nome);
}
