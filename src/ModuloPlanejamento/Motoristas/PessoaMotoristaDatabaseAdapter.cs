/*
 * Reads a PessoaMotorista from the current row: idperson as an int and name as a string, both
 * under one table alias.
 */
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class PessoaMotoristaDatabaseAdapter : DatabaseToObjectAdapter<PessoaMotorista>
	{
		/// <summary>
		/// The alias is computed once for the type from GetTableAlias("person", "driver"). It is
		/// what keeps this name column apart from the one VeiculoMotoristaDatabaseAdapter reads
		/// under its own alias.
		/// </summary>
		private static readonly string TableAlias = TableAliasing.GetTableAlias("person", "driver");

		public PessoaMotorista FromDataReader(MappedDbDataReader reader)
		{
			return new PessoaMotorista(
			                           reader.GetInt32(TableAlias, "idperson"),
			                           reader.GetString(TableAlias, "name"));
		}
	}
}
