/*
 * Answers ContarNumeroMotoristas with the long from a parameterless query built once from
 * CountAllFactory for Motorista. It has the same shape as the MicroPlanejamento count handler.
 */
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class ConsultaContarNumeroMotoristas : QueryHandler<ContarNumeroMotoristas, long>
	{
		private readonly RepositoryQuery<Void, long> countQuery;

		public ConsultaContarNumeroMotoristas(CountAllFactory<Motorista> countAllFactory)
		{
			countQuery = countAllFactory.Create();
		}

		public System.Threading.Tasks.Task<long> Handle(
			ContarNumeroMotoristas request, System.Threading.CancellationToken cancellationToken)
		{
			// Only the cancellation token reaches the query; the request's contents are ignored.
			// The task is returned without being awaited.
			return countQuery.Execute(cancellationToken);
		}
	}
}
