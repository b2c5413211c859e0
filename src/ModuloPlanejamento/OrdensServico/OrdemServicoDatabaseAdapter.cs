/*
 * Maps rows to OrdemServico and maps IdentidadeOrdemServico to a query parameter. A row is read by
 * first building its MicroPlanejamento part through MicroPlanejamentoOrdemServicoDatabaseAdapter
 * on the same reader. The orderservice columns are read after that.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
	[UsedImplicitly]
	internal sealed class OrdemServicoDatabaseAdapter : DatabaseToObjectAdapter<OrdemServico>,
	                                                    ObjectToDatabaseAdapter<IdentidadeOrdemServico>
	{
		private readonly MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter;

		public OrdemServicoDatabaseAdapter(MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter)
		{
			this.microPlanejamentoAdapter = microPlanejamentoAdapter;
		}

		public OrdemServico FromDataReader(MappedDbDataReader reader)
		{
			// name is read with GetNotNullString while shortname uses GetString. datecreate is
			// converted from Unix time into a DateTime.
			return new OrdemServico(
			                        microPlanejamentoAdapter.FromDataReader(reader),
			                        reader.GetInt32("orderservice", "idorderservice"),
			                        reader.GetNotNullString("orderservice", "name"),
			                        reader.GetString("orderservice", "shortname"),
			                        reader.GetDateTimeFromUnixTime("orderservice", "datecreate"));
		}

		public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeOrdemServico value)
		{
			// The identity becomes a single idorderservice parameter on the orderservice table,
			// yielded lazily.
			yield return new DbParameterDefinition("orderservice", "idorderservice", value.Valor);
		}
	}
}
