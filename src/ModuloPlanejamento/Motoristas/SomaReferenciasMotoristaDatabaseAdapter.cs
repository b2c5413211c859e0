/*
 * Reads a SomaReferenciasMotorista from a row using the bare column names idperson and idvehicle.
 * Unlike the other Motorista adapters it uses no table qualifier, so the result set must expose
 * those names unqualified.
 */
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class SomaReferenciasMotoristaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasMotorista>
	{
		public SomaReferenciasMotorista FromDataReader(MappedDbDataReader reader)
		{
			return new SomaReferenciasMotorista(
			                                    reader.GetInt32("idperson"),
			                                    reader.GetInt32("idvehicle"));
		}
	}
}
