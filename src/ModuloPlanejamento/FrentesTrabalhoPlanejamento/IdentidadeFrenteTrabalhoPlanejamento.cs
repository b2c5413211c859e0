/*
 * An immutable composite key that pairs a frente trabalho number with a planejamento number and is
 * used to look up one record.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
	internal sealed class IdentidadeFrenteTrabalhoPlanejamento
	{
		public IdentidadeFrenteTrabalhoPlanejamento(int frenteTrabalho, int planejamento)
		{
			FrenteTrabalho = frenteTrabalho;
			Planejamento = planejamento;
		}

		public int FrenteTrabalho { get; }

		public int Planejamento { get; }
	}
}
