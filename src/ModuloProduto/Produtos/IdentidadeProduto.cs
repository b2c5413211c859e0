/*
 * Immutable typed wrapper for a product's integer identity, used as query input.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    sealed class IdentidadeProduto
    {
        public IdentidadeProduto(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
