/*
 * Immutable wrapper for the int id that keys the person queries.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class IdentidadePessoa
    {
        public IdentidadePessoa(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
