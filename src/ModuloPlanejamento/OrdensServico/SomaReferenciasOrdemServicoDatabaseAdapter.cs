/*
 * Reads a SomaReferenciasOrdemServico from a row by unqualified column names. idorderservice is
 * read as an int, and count_operationalcontract and count_workfront_orderservice as 64-bit
 * integers, passed to the constructor in that order.
 */
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
	[UsedImplicitly]
	internal sealed class SomaReferenciasOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasOrdemServico>
	{
		public SomaReferenciasOrdemServico FromDataReader(MappedDbDataReader reader)
		{
			return new SomaReferenciasOrdemServico(
			                                       reader.GetInt32("idorderservice"),
			                                       reader.GetInt64("count_operationalcontract"),
			                                       reader.GetInt64("count_workfront_orderservice"));
		}
	}
}
