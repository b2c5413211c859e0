/*
 * Immutable integer key for one vehicle, used as query input.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class IdentidadeVeiculo
    {
        public IdentidadeVeiculo(int valor) =>Valor = valor;

        public int Valor { get; }
    }
}
