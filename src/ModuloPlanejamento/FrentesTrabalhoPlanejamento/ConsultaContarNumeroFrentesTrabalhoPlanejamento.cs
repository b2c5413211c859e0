/*
 * Answers a request for the total number of FrenteTrabalhoPlanejamento records with a count query
 * that is built once from the injected factory and reused for every request.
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
	internal sealed class ConsultaContarNumeroFrentesTrabalhoPlanejamento : QueryHandler<ContarNumeroFrentesTrabalhoPlanejamento, long>
	{
		/// <summary>
		/// The input type is Void, so the query takes no filter, and Execute receives only the
		/// cancellation token.
		/// </summary>
		private readonly RepositoryQuery<Void, long> countQuery;

		public ConsultaContarNumeroFrentesTrabalhoPlanejamento(CountAllFactory<FrenteTrabalhoPlanejamento> countAllFactory) => countQuery = countAllFactory.Create();

		public Task<long> Handle(
			ContarNumeroFrentesTrabalhoPlanejamento request,
			CancellationToken cancellationToken)
		{
			return countQuery.Execute(cancellationToken);
		}
	}
}
