/*
 * Maps one row of an id-and-name listing into NomeMicroPlanejamento, reading idmicroplanning and
 * name without a table qualifier.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class NomeMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<NomeMicroPlanejamento>
	{
		public NomeMicroPlanejamento FromDataReader(MappedDbDataReader reader) => new NomeMicroPlanejamento(reader.GetInt32("idmicroplanning"), reader.GetNotNullString("name"));
	}
}
