/*
 * Returns one page of EventoManutencao records. The constructor adapts the find-all query from the
 * injected factory, once, into a paginated query keyed by ObterPagina. Each request is then handed
 * straight to that query.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaObterTodosEventosManutencao : QueryHandler<ObterTodosEventosManutencao, PaginaResultado<EventoManutencao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<EventoManutencao>> findEventoManutencaoQuery;

        public ConsultaObterTodosEventosManutencao(FindAllJoinedFactory<EventoManutencao> findAllEventoManutencaoFactory)
        {
            // ConverteParaPaginacao changes the query's input to ObterPagina and its output to
            // PaginaResultado<EventoManutencao>, which matches the handler's declared result type.
            this.findEventoManutencaoQuery = findAllEventoManutencaoFactory.Create().ConverteParaPaginacao<EventoManutencao>();
        }

        public Task<PaginaResultado<EventoManutencao>> Handle(ObterTodosEventosManutencao request, CancellationToken cancellationToken)
        {
            // The request goes where an ObterPagina is expected, so the paging values come from
            // the request object itself.
            return this.findEventoManutencaoQuery.Execute(request, cancellationToken);
        }
    }
}
