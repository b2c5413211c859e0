/*
 * Returns the SomaReferenciasMicroPlanejamento for one IdentidadeMicroPlanejamento. The
 * constructor builds one query from a CountDependentsFactory typed with the entity, its identity
 * and the result type. Handle wraps request.Identidade in IdentidadeMicroPlanejamento and hands it
 * to that query.
 */
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	[UsedImplicitly]
	internal sealed class ConsultaObterSomaReferenciasMicroPlanejamento
		: QueryHandler<ObterSomaReferenciasMicroPlanejamento, SomaReferenciasMicroPlanejamento>
	{
		private readonly RepositoryQuery<IdentidadeMicroPlanejamento, SomaReferenciasMicroPlanejamento>
			calcularReferenciasQuery;

		public ConsultaObterSomaReferenciasMicroPlanejamento(
			CountDependentsFactory<MicroPlanejamento, IdentidadeMicroPlanejamento, SomaReferenciasMicroPlanejamento>
				obterSomaReferenciasFactory)
		{
			calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
		}

		public System.Threading.Tasks.Task<SomaReferenciasMicroPlanejamento> Handle(
			ObterSomaReferenciasMicroPlanejamento request, System.Threading.CancellationToken cancellationToken)
		{
			// This returns the query's task directly instead of awaiting it, unlike
			// ConsultaObterMicroPlanejamento. Exceptions therefore surface to whoever awaits the
			// returned task, and no ConfigureAwait applies here.
			return calcularReferenciasQuery.Execute(new IdentidadeMicroPlanejamento(request.Identidade), cancellationToken);
		}
	}
}
