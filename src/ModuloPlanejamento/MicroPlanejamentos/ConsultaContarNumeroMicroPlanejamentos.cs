/*
 * Answers a ContarNumeroMicroPlanejamentos request with the long returned by a repository query
 * that takes no input. The query is built once from the injected CountAllFactory for
 * MicroPlanejamento, and every call to Handle reuses it.
 */
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	[UsedImplicitly]
	internal sealed class ConsultaContarNumeroMicroPlanejamentos : QueryHandler<ContarNumeroMicroPlanejamentos, long>
	{
		private readonly RepositoryQuery<Void, long> countQuery;

		public ConsultaContarNumeroMicroPlanejamentos(CountAllFactory<MicroPlanejamento> countAllFactory)
		{
			countQuery = countAllFactory.Create();
		}

		public System.Threading.Tasks.Task<long> Handle(
			ContarNumeroMicroPlanejamentos request, System.Threading.CancellationToken cancellationToken)
		{
			// Nothing in the request reaches the query, only the cancellation token. The task is
			// returned without being awaited.
			return countQuery.Execute(cancellationToken);
		}
	}
}
