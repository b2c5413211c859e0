using System.Collections.Generic;
using System.Data;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
	internal sealed class FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoFrenteTrabalhoPlanejamento>
	{
		private static readonly string TableAlias = TableAliasing.GetTableAlias("workfront", "workfront_planning");

		public FrenteTrabalhoFrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader) => new FrenteTrabalhoFrenteTrabalhoPlanejamento(reader.GetInt32(TableAlias, "idworkfront"), reader.GetString(TableAlias, "name"));
	}

	internal sealed class FrenteTrabalhoPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoPlanejamento>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoPlanejamento>
	{
		private readonly FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter frotaAdapter;
		private readonly PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter ordemServicoAdapter;

		public FrenteTrabalhoPlanejamentoDatabaseAdapter(
			FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter frotaAdapter,
			PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter ordemServicoAdapter)
		{
			this.frotaAdapter = frotaAdapter;
			this.ordemServicoAdapter = ordemServicoAdapter;
		}

		public FrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader) => new FrenteTrabalhoPlanejamento(frotaAdapter.FromDataReader(reader), ordemServicoAdapter.FromDataReader(reader));

		public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoPlanejamento value)
		{
			yield return new DbParameterDefinition("workfront_planning", "idworkfront", value.FrenteTrabalho);
			yield return new DbParameterDefinition("workfront_planning", "idplanning", value.Planejamento);
		}
	}
}
