/*
 * Returns one page of EventoOcupacao records. The constructor adapts the find-all query from the
 * injected factory into a paginated query taking ObterPagina. Each request is then passed straight
 * through to it.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaObterTodosEventosOcupacao : QueryHandler<ObterTodosEventosOcupacao, PaginaResultado<EventoOcupacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<EventoOcupacao>> findEventoOcupacaoQuery;

        public ConsultaObterTodosEventosOcupacao(FindAllJoinedFactory<EventoOcupacao> findAllEventoOcupacaoFactory)
        {
            // ConverteParaPaginacao turns the find-all query into one that takes ObterPagina and
            // returns PaginaResultado<EventoOcupacao>, matching the handler's result type.
            this.findEventoOcupacaoQuery = findAllEventoOcupacaoFactory.Create().ConverteParaPaginacao<EventoOcupacao>();
        }

        public Task<PaginaResultado<EventoOcupacao>> Handle(ObterTodosEventosOcupacao request, CancellationToken cancellationToken)
        {
            // The request is supplied as the ObterPagina input, so it holds the paging values.
            return this.findEventoOcupacaoQuery.Execute(request, cancellationToken);
        }
    }
}
