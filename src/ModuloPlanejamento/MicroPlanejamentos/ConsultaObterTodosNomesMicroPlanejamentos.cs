/*
 * Returns one page of NomeMicroPlanejamento entries rather than full MicroPlanejamento records.
 * The constructor wraps a names query from the injected factory once with ConverteParaPaginacao,
 * and each Handle call forwards the request to it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class ConsultaObterTodosNomesMicroPlanejamentos : QueryHandler<ObterTodosNomesMicroPlanejamentos, PaginaResultado<NomeMicroPlanejamento>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeMicroPlanejamento>> findNamesQuery;

		public ConsultaObterTodosNomesMicroPlanejamentos(FindAllNamesFactory<NomeMicroPlanejamento> findAllNamesFactory)
		{
			findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeMicroPlanejamento>();
		}

		public Task<PaginaResultado<NomeMicroPlanejamento>> Handle(
			ObterTodosNomesMicroPlanejamentos request,
			CancellationToken cancellationToken)
		{
			// As in the FrenteTrabalhoPlanejamento listing, the request is passed directly as the
			// ObterPagina input, so its own paging values drive the query along with the forwarded
			// token.
			return findNamesQuery.Execute(request, cancellationToken);
		}
	}
}
