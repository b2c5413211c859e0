/*
 * Immutable two-part key for a Motorista: a person id and a vehicle id, both int.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	internal sealed class IdentidadeMotorista
	{
		public IdentidadeMotorista(int pessoa, int veiculo)
		{
			Pessoa = pessoa;
			Veiculo = veiculo;
		}

		public int Pessoa { get; }
		public int Veiculo { get; }
	}
}
