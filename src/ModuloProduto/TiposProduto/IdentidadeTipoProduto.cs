/*
 * Immutable wrapper for a product type's int id; equality is by reference.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class IdentidadeTipoProduto
    {
        public IdentidadeTipoProduto(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
