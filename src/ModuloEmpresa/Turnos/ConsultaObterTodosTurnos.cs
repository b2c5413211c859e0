/*
 * Returns one page of full Turno objects built from the joined query. The factory's joined query
 * is wrapped once by AdaptadorPaginacao.ConverteParaPaginacao so that it takes an ObterPagina, and
 * the request is passed in as that page argument.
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

    internal sealed class ConsultaObterTodosTurnos : QueryHandler<ObterTodosTurnos, PaginaResultado<Turno>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Turno>> findQuery;

        public ConsultaObterTodosTurnos(FindAllJoinedFactory<Turno> findFactory)
        {
            findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
        }

        public async Task<PaginaResultado<Turno>> Handle(ObterTodosTurnos request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. The returned page is the same one the task would yield if it were returned
            // directly.
            return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
