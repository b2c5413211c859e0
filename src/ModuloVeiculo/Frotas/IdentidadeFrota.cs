/*
 * Wraps a fleet's integer id as a typed query key.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class IdentidadeFrota
    {
        public IdentidadeFrota(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
