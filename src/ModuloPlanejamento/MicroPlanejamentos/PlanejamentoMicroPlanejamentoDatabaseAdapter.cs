/*
 * Reads the planning part of a micro-planning row, idplanning and name, under the alias that
 * TableAliasing gives for planning joined from microplanning; the alias is computed once and
 * shared.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class PlanejamentoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<PlanejamentoMicroPlanejamento>
	{
		private static readonly string TableAlias = TableAliasing.GetTableAlias("planning", "microplanning");

		public PlanejamentoMicroPlanejamento FromDataReader(MappedDbDataReader reader) => new PlanejamentoMicroPlanejamento(reader.GetInt32(TableAlias, "idplanning"), reader.GetString(TableAlias, "name"));
	}
}
