/*
 * Immutable composite key for a recipe operation, pairing a recipe number with an operation
 * number; both are fixed at construction.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class IdentidadeReceitaOperacao
    {
        public IdentidadeReceitaOperacao(int receita, int operacao)
        {
            Receita = receita;
            Operacao = operacao;
        }

        public int Receita { get; }

        public int Operacao { get; }
    }
}
