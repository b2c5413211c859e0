/*
 * Immutable typed wrapper for a recipe's integer identity.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class IdentidadeReceita
    {
        public IdentidadeReceita(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
