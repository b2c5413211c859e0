/*
 * Wraps a device's integer id as a typed key for queries.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class IdentidadeDispositivo
    {
        public IdentidadeDispositivo(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
