/*
 * Reads the work front part of a work front planning row: idworkfront and name, both taken under
 * the table alias that TableAliasing gives for workfront joined from workfront_planning.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
	internal sealed class FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoFrenteTrabalhoPlanejamento>
	{
		/// <summary>
		/// Computed once per type and shared by all instances.
		/// </summary>
		private static readonly string TableAlias = TableAliasing.GetTableAlias("workfront", "workfront_planning");

		public FrenteTrabalhoFrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader) => new FrenteTrabalhoFrenteTrabalhoPlanejamento(reader.GetInt32(TableAlias, "idworkfront"), reader.GetString(TableAlias, "name"));
	}
}
