/*
 * Maps database rows to Motorista and maps IdentidadeMotorista to query parameters. Reading a row
 * builds three parts from the same reader: the person via PessoaMotoristaDatabaseAdapter, the
 * vehicle via VeiculoMotoristaDatabaseAdapter, and the driver's datecreate converted from Unix
 * time.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class MotoristaDatabaseAdapter : DatabaseToObjectAdapter<Motorista>,
	                                                 ObjectToDatabaseAdapter<IdentidadeMotorista>
	{
		private readonly PessoaMotoristaDatabaseAdapter pessoaAdapter;
		private readonly VeiculoMotoristaDatabaseAdapter veiculoAdapter;

		public MotoristaDatabaseAdapter(PessoaMotoristaDatabaseAdapter pessoaAdapter,
		                                VeiculoMotoristaDatabaseAdapter veiculoAdapter)
		{
			this.pessoaAdapter = pessoaAdapter;
			this.veiculoAdapter = veiculoAdapter;
		}

		public Motorista FromDataReader(MappedDbDataReader reader)
		{
			// C# evaluates these arguments left to right, so the person fields are read first,
			// then the vehicle fields, then the date, all from the current row.
			return new Motorista(
			                     pessoaAdapter.FromDataReader(reader),
			                     veiculoAdapter.FromDataReader(reader),
			                     reader.GetDateTimeFromUnixTime("driver", "datecreate"));
		}

		public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeMotorista value)
		{
			// The parameters are yielded lazily, idperson then idvehicle, both on the driver
			// table. The value is not read until the sequence is enumerated.
			yield return new DbParameterDefinition("driver", "idperson", value.Pessoa);
			yield return new DbParameterDefinition("driver", "idvehicle", value.Veiculo);
		}
	}
}
