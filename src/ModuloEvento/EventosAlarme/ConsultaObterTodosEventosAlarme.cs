/*
 * Returns one page of full EventoAlarme objects for an ObterTodosEventosAlarme request. The
 * factory's joined find-all query is wrapped once by AdaptadorPaginacao.ConverteParaPaginacao so
 * that it takes an ObterPagina, and Handle passes the request as that argument.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaObterTodosEventosAlarme
        : QueryHandler<ObterTodosEventosAlarme, PaginaResultado<EventoAlarme>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<EventoAlarme>> findEventoAlarmeQuery;

        public ConsultaObterTodosEventosAlarme(FindAllJoinedFactory<EventoAlarme> findAllEventoAlarmeFactory)
        {
            // The query is created and wrapped in the constructor, so all requests handled by this
            // instance share it.
            findEventoAlarmeQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllEventoAlarmeFactory.Create());
        }

        public Task<PaginaResultado<EventoAlarme>> Handle(ObterTodosEventosAlarme request, CancellationToken cancellationToken)
        {
            // The request is handed over as the ObterPagina argument, which compiles only because
            // ObterTodosEventosAlarme is usable as one.
            return findEventoAlarmeQuery.Execute(request, cancellationToken);
        }
    }
}
