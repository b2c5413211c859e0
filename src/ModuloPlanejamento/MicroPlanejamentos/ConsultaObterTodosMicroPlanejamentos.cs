/*
 * Serves ObterTodosMicroPlanejamentos with one page of MicroPlanejamento. In the constructor, the
 * query from FindAllJoinedFactory is turned by ConverteParaPaginacao into a query that takes
 * ObterPagina and returns PaginaResultado. This happens once, and Handle reuses it.
 */
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	[UsedImplicitly]
	internal sealed class ConsultaObterTodosMicroPlanejamentos
		: QueryHandler<ObterTodosMicroPlanejamentos, PaginaResultado<MicroPlanejamento>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<MicroPlanejamento>> findQuery;

		public ConsultaObterTodosMicroPlanejamentos(FindAllJoinedFactory<MicroPlanejamento> findFactory)
		{
			findQuery = findFactory.Create()
			                       .ConverteParaPaginacao();
		}

		public async Task<PaginaResultado<MicroPlanejamento>> Handle(
			ObterTodosMicroPlanejamentos request, System.Threading.CancellationToken cancellationToken)
		{
			// The request itself is handed to the query as its ObterPagina input. Whatever paging
			// values it carries go straight through, with no checks here.
			return await findQuery.Execute(request, cancellationToken)
			                      .ConfigureAwait(false);
		}
	}
}
