/*
 * Returns one page of EventoGasto records. AdaptadorPaginacao wraps the factory's find-all query
 * into a query that takes an ObterPagina and yields a PaginaResultado, and every request runs that
 * wrapped query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class ConsultaObterTodosEventosGasto :
        QueryHandler<ObterTodosEventosGasto, PaginaResultado<EventoGasto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<EventoGasto>> findEventoGastoQuery;

        public ConsultaObterTodosEventosGasto(
            FindAllJoinedFactory<EventoGasto> findAllEventoGastoFactory)
        {
            // The wrapping happens once, in the constructor, so all Handle calls share the same
            // paginated query.
            findEventoGastoQuery =
                AdaptadorPaginacao.ConverteParaPaginacao(findAllEventoGastoFactory.Create());
        }

        public Task<PaginaResultado<EventoGasto>> Handle(ObterTodosEventosGasto request,
            CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina argument, so whatever paging it
            // carries decides which page comes back.
            return findEventoGastoQuery.Execute(request, cancellationToken);
        }
    }
}
