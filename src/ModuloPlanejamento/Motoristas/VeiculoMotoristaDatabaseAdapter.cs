/*
 * Reads a VeiculoMotorista from the current row: idvehicle as an int and name as a string. Both
 * are read under the alias GetTableAlias gives for vehicle and driver, which is computed once for
 * the type.
 */
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class VeiculoMotoristaDatabaseAdapter : DatabaseToObjectAdapter<VeiculoMotorista>
	{
		private static readonly string TableAlias = TableAliasing.GetTableAlias("vehicle", "driver");

		public VeiculoMotorista FromDataReader(MappedDbDataReader reader)
		{
			return new VeiculoMotorista(
			                            reader.GetInt32(TableAlias, "idvehicle"),
			                            reader.GetString(TableAlias, "name"));
		}
	}
}
