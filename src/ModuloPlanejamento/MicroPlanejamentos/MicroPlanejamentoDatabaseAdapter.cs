/*
 * Builds a MicroPlanejamento from one row and turns its identity into a filter on
 * microplanning.idmicroplanning. The planning part comes from the injected adapter, which reads
 * the planning columns under their join alias from the same row.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class MicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<MicroPlanejamento>, ObjectToDatabaseAdapter<IdentidadeMicroPlanejamento>
	{
		private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;

		public MicroPlanejamentoDatabaseAdapter(PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter) => this.planejamentoAdapter = planejamentoAdapter;

		/// <summary>
		/// name is read with GetNotNullString and shortname with GetString; the constructor
		/// receives them in that order, after the id.
		/// </summary>
		public MicroPlanejamento FromDataReader(MappedDbDataReader reader) =>
			new MicroPlanejamento(
				planejamentoAdapter.FromDataReader(reader),
				reader.GetInt32("microplanning", "idmicroplanning"),
				reader.GetNotNullString("microplanning", "name"),
				reader.GetString("microplanning", "shortname"));

		public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeMicroPlanejamento value)
		{
			yield return new DbParameterDefinition("microplanning", "idmicroplanning", value.Valor);
		}
	}
}
