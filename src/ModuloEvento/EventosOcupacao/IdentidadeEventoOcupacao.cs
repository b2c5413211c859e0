/*
 * Wraps one integer, set once by the constructor and exposed read-only afterward.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    internal sealed class IdentidadeEventoOcupacao
    {
        public IdentidadeEventoOcupacao(int valor)
        {
            // Any int is stored unchecked, including zero and negatives.
            this.Valor = valor;
        }

        public int Valor { get; }
    }
}
