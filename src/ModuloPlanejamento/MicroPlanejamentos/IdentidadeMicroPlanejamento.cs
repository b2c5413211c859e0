/*
 * Immutable int id of a micro-planning; equality is by reference.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class IdentidadeMicroPlanejamento
	{
		public IdentidadeMicroPlanejamento(int valor) => Valor = valor;

		public int Valor { get; }
	}
}
