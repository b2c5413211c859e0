/*
 * Loads one MicroPlanejamento for an ObterMicroPlanejamento request. The constructor builds a
 * query from a FindOneJoinedFactory, keyed by IdentidadeMicroPlanejamento. Handle wraps the
 * request's Identidade in that key type before running the query.
 */
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	[UsedImplicitly]
	internal sealed class ConsultaObterMicroPlanejamento : QueryHandler<ObterMicroPlanejamento, MicroPlanejamento>
	{
		private readonly RepositoryQuery<IdentidadeMicroPlanejamento, MicroPlanejamento> findOneQuery;

		public ConsultaObterMicroPlanejamento(
			FindOneJoinedFactory<MicroPlanejamento, IdentidadeMicroPlanejamento> findOneFactory)
		{
			findOneQuery = findOneFactory.Create();
		}

		public async Task<MicroPlanejamento> Handle(
			ObterMicroPlanejamento request, System.Threading.CancellationToken cancellationToken)
		{
			// The raw Identidade has to be wrapped because the query's input type is
			// IdentidadeMicroPlanejamento. ConfigureAwait(false) lets the continuation run without
			// going back to the caller's synchronization context. What comes back when nothing
			// matches is decided by the query, not here.
			return await findOneQuery.Execute(new IdentidadeMicroPlanejamento(request.Identidade), cancellationToken)
			                         .ConfigureAwait(false);
		}
	}
}
