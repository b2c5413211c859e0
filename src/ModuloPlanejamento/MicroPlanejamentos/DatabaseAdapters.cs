using System.Collections.Generic;
using System.Data;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class IdentidadeMicroPlanejamento
	{
		public IdentidadeMicroPlanejamento(int valor) => Valor = valor;

		public int Valor { get; }
	}

	internal sealed class MicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<MicroPlanejamento>, ObjectToDatabaseAdapter<IdentidadeMicroPlanejamento>
	{
		private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;

		public MicroPlanejamentoDatabaseAdapter(PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter) => this.planejamentoAdapter = planejamentoAdapter;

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

	internal sealed class NomeMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<NomeMicroPlanejamento>
	{
		public NomeMicroPlanejamento FromDataReader(MappedDbDataReader reader) => new NomeMicroPlanejamento(reader.GetInt32("idmicroplanning"), reader.GetNotNullString("name"));
	}

	internal sealed class PlanejamentoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<PlanejamentoMicroPlanejamento>
	{
		private static readonly string TableAlias = TableAliasing.GetTableAlias("planning", "microplanning");

		public PlanejamentoMicroPlanejamento FromDataReader(MappedDbDataReader reader) => new PlanejamentoMicroPlanejamento(reader.GetInt32(TableAlias, "idplanning"), reader.GetString(TableAlias, "name"));
	}

	internal sealed class SomaReferenciasMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasMicroPlanejamento>
	{
		public SomaReferenciasMicroPlanejamento FromDataReader(MappedDbDataReader reader) =>
			new SomaReferenciasMicroPlanejamento(
				reader.GetInt32("idmicroplanning"),
				reader.GetInt64("count_orderservice"),
				reader.GetInt64("count_tacticalcontract"),
				reader.GetInt64("count_workfront_microplanning"));
	}
}
