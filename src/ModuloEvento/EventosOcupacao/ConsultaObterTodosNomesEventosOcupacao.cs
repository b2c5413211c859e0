/*
 * Returns one page of NomeEventoOcupacao entries. The query from FindAllNamesFactory is adapted
 * once, in the constructor, into a paginated query, and every request is forwarded to it.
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

    internal sealed class ConsultaObterTodosNomesEventosOcupacao : QueryHandler<ObterTodosNomesEventosOcupacao, PaginaResultado<NomeEventoOcupacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoOcupacao>> findNamesQuery;

        public ConsultaObterTodosNomesEventosOcupacao(FindAllNamesFactory<NomeEventoOcupacao> findAllNamesFactory)
        {
            // After conversion the query takes ObterPagina and yields
            // PaginaResultado<NomeEventoOcupacao>, the same types Handle uses.
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeEventoOcupacao>();
        }

        public Task<PaginaResultado<NomeEventoOcupacao>> Handle(ObterTodosNomesEventosOcupacao request, CancellationToken cancellationToken)
        {
            // The request itself serves as the ObterPagina argument that selects the page.
            return this.findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
