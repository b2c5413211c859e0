/*
 * Returns one page of FrenteTrabalhoPlanejamento records. The constructor takes the find-all query
 * from the injected factory and wraps it with ConverteParaPaginacao, so the stored query accepts
 * ObterPagina and yields a PaginaResultado. Each Handle call only forwards the request to that
 * stored query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
	internal sealed class ConsultaObterTodasFrentesTrabalhoPlanejamento : QueryHandler<ObterTodasFrentesTrabalhoPlanejamento, PaginaResultado<FrenteTrabalhoPlanejamento>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalhoPlanejamento>> findFrenteTrabalhoPlanejamentoQuery;

		public ConsultaObterTodasFrentesTrabalhoPlanejamento(FindAllJoinedFactory<FrenteTrabalhoPlanejamento> findAllFrenteTrabalhoPlanejamentoFactory)
			=> findFrenteTrabalhoPlanejamentoQuery = findAllFrenteTrabalhoPlanejamentoFactory.Create().ConverteParaPaginacao<FrenteTrabalhoPlanejamento>();

		public Task<PaginaResultado<FrenteTrabalhoPlanejamento>> Handle(
			ObterTodasFrentesTrabalhoPlanejamento request,
			CancellationToken cancellationToken)
		{
			// The request object itself is passed as the ObterPagina input, so its type must be
			// assignable to ObterPagina and it supplies the paging values. No separate page object
			// is built here, unlike the per-planejamento MicroPlanejamento query.
			return findFrenteTrabalhoPlanejamentoQuery.Execute(request, cancellationToken);
		}
	}
}
