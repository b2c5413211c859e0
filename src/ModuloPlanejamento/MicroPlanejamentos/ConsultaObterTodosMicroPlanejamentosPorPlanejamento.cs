/*
 * Returns one page of MicroPlanejamento records that belong to a single Planejamento. The
 * constructor gets a parent-filtered find-all query from the injected factory, typed by child,
 * parent and parent key. It wraps that query with ConverteParaPaginacao, so the query accepts an
 * ObterPaginaPeloPai keyed by IdentidadePlanejamento. Each Handle call packs the request's values
 * into that input and awaits the stored query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class ConsultaObterTodosMicroPlanejamentosPorPlanejamento : QueryHandler<ObterTodosMicroPlanejamentosPorPlanejamento, PaginaResultado<MicroPlanejamento>>
	{
		private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadePlanejamento>, PaginaResultado<MicroPlanejamento>> findQuery;

		public ConsultaObterTodosMicroPlanejamentosPorPlanejamento(FindAllJoinedByParentFactory<MicroPlanejamento, Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento, IdentidadePlanejamento> findFactory)
		{
			findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadePlanejamento, MicroPlanejamento>();
		}

		public async Task<PaginaResultado<MicroPlanejamento>> Handle(
			ObterTodosMicroPlanejamentosPorPlanejamento request,
			CancellationToken cancellationToken)
		{
			// The request's planejamento id becomes an IdentidadePlanejamento parent key, followed
			// by the page number and then the page size. For example, planejamento 7, page 2 and
			// size 20 ask for page 2, in pages of 20, of the children of parent 7.
			return await findQuery.Execute(
				new ObterPaginaPeloPai<IdentidadePlanejamento>(
					new IdentidadePlanejamento(request.IdentidadePlanejamento),
					request.NumeroPagina,
					request.TamanhoPagina),
					cancellationToken)
				.ConfigureAwait(false);
		}
	}
}
