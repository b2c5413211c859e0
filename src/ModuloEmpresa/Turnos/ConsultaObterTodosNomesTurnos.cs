/*
 * Returns one page of shift names (NomeTurno) for an ObterTodosNomesTurnos request.
 * AdaptadorPaginacao.ConverteParaPaginacao wraps the factory's names query once, turning it into a
 * query that takes an ObterPagina, and Handle hands the request straight to it.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaObterTodosNomesTurnos
        : QueryHandler<ObterTodosNomesTurnos, PaginaResultado<NomeTurno>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTurno>> findNamesQuery;

        public ConsultaObterTodosNomesTurnos(FindAllNamesFactory<NomeTurno> findAllNamesFactory)
        {
            // Wrapping happens once per handler instance rather than per call, so every request
            // reuses the same paged query.
            findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeTurno>> Handle(ObterTodosNomesTurnos request, CancellationToken cancellationToken)
        {
            // The request itself serves as the ObterPagina argument, so this compiles only because
            // ObterTodosNomesTurnos is usable as an ObterPagina.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
