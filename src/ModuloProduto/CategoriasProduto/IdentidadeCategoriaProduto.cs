/*
 * Immutable wrapper that holds an integer category key for lookups and reference counts.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class IdentidadeCategoriaProduto
    {
        public IdentidadeCategoriaProduto(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
