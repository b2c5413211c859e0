/*
 * Serves ObterTodosMotoristas with one page of Motorista. The query from FindAllFactory is wrapped
 * by ConverteParaPaginacao once in the constructor, and Handle passes the request in as the page
 * input. It mirrors the MicroPlanejamento list handler, except that it takes FindAllFactory rather
 * than FindAllJoinedFactory.
 */
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class ConsultaObterTodasMotoristas
		: QueryHandler<ObterTodosMotoristas, PaginaResultado<Motorista>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<Motorista>> findQuery;

		public ConsultaObterTodasMotoristas(FindAllFactory<Motorista> findFactory)
		{
			findQuery = findFactory.Create()
			                       .ConverteParaPaginacao();
		}

		public async Task<PaginaResultado<Motorista>> Handle(
			ObterTodosMotoristas request, System.Threading.CancellationToken cancellationToken)
		{
			// ConfigureAwait(false) keeps the continuation off the captured synchronization
			// context. Paging values in the request are not checked here.
			return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
		}
	}
}
