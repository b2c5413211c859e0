/*
 * Maps a work front planning row by delegating to two injected adapters, one for the work front
 * part and one for the planning part. Both read the same current row, so both parts must be
 * present among the query's columns. It also turns an IdentidadeFrenteTrabalhoPlanejamento into
 * the filter parameters for that row.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
	internal sealed class FrenteTrabalhoPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoPlanejamento>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoPlanejamento>
	{
		private readonly FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter frenteTrabalhoAdapter;
		private readonly PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter planejamentoAdapter;

		public FrenteTrabalhoPlanejamentoDatabaseAdapter(
			FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter frenteTrabalhoAdapter,
			PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter planejamentoAdapter)
		{
			this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
			this.planejamentoAdapter = planejamentoAdapter;
		}

		public FrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader) => new FrenteTrabalhoPlanejamento(frenteTrabalhoAdapter.FromDataReader(reader), planejamentoAdapter.FromDataReader(reader));

		public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoPlanejamento value)
		{
			// The identity is the pair of ids on workfront_planning, so both columns are filtered:
			// work front first, then planning.
			yield return new DbParameterDefinition("workfront_planning", "idworkfront", value.FrenteTrabalho);
			yield return new DbParameterDefinition("workfront_planning", "idplanning", value.Planejamento);
		}
	}
}
