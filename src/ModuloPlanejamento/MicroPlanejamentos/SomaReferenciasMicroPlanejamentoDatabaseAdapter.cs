/*
 * Maps a reference-count row for one micro-planning: idmicroplanning as a 32-bit integer, then the
 * count_orderservice, count_tacticalcontract and count_workfront_microplanning columns as 64-bit
 * integers, in constructor order.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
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
