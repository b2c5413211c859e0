/*
 * Returns one page of alarm event names (NomeEventoAlarme). The factory's names query is wrapped
 * once by AdaptadorPaginacao.ConverteParaPaginacao into a query that takes an ObterPagina, and
 * each request is passed directly as that page argument.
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

    internal sealed class ConsultaObterTodosNomesEventosAlarme : QueryHandler<ObterTodosNomesEventosAlarme, PaginaResultado<NomeEventoAlarme>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoAlarme>> findNamesQuery;

        public ConsultaObterTodosNomesEventosAlarme(FindAllNamesFactory<NomeEventoAlarme> findAllNamesFactory)
        {
            // Wrapping happens once per handler instance, so repeated requests reuse the same
            // paged names query.
            findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeEventoAlarme>> Handle(ObterTodosNomesEventosAlarme request, CancellationToken cancellationToken)
        {
            // The task is returned without awaiting, so any fault surfaces to whoever awaits it
            // rather than inside this method.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
