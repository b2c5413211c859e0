/*
 * Returns one page of NomeEventoGasto entries. AdaptadorPaginacao wraps the factory's names query
 * into a query that takes an ObterPagina and yields a PaginaResultado, and every request runs that
 * wrapped query.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class ConsultaObterTodosNomesEventosGasto :
        QueryHandler<ObterTodosNomesEventosGasto, PaginaResultado<NomeEventoGasto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoGasto>> findNamesQuery;

        public ConsultaObterTodosNomesEventosGasto(
            FindAllNamesFactory<NomeEventoGasto> findAllNamesFactory)
        {
            // The wrapping happens once, in the constructor, so all Handle calls share the same
            // paginated query.
            findNamesQuery =
                AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeEventoGasto>> Handle(ObterTodosNomesEventosGasto request,
            CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina argument, so whatever paging it
            // carries decides which page comes back.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
