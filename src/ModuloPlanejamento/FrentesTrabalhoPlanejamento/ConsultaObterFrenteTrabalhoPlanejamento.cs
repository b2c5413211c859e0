/*
 * Loads a single FrenteTrabalhoPlanejamento by a composite key. The handler copies the request's
 * IdentidadeFrenteTrabalho and IdentidadePlanejamento into an IdentidadeFrenteTrabalhoPlanejamento
 * and passes it to a find-one query that the constructor creates once from the injected factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
	internal sealed class ConsultaObterFrenteTrabalhoPlanejamento : QueryHandler<ObterFrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamento>
	{
		private readonly RepositoryQuery<IdentidadeFrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamento> findOneQuery;

		public ConsultaObterFrenteTrabalhoPlanejamento(FindOneJoinedFactory<FrenteTrabalhoPlanejamento, IdentidadeFrenteTrabalhoPlanejamento> findOneFactory) => findOneQuery = findOneFactory.Create();

		public async Task<FrenteTrabalhoPlanejamento> Handle(
			ObterFrenteTrabalhoPlanejamento request,
			CancellationToken cancellationToken)
		{
			// Argument order matters: the key constructor takes the frente trabalho first and the
			// planejamento second, both as plain ints, so a swap would still compile.
			// ConfigureAwait(false) lets the continuation run without the caller's synchronization
			// context.
			return await findOneQuery.Execute(
				new IdentidadeFrenteTrabalhoPlanejamento(
					request.IdentidadeFrenteTrabalho,
					request.IdentidadePlanejamento),
					cancellationToken)
				.ConfigureAwait(false);
		}
	}
}
