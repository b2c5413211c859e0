/*
 * Returns one page of NomeEventoManutencao entries. The constructor adapts the query from
 * FindAllNamesFactory, once, into a paginated query keyed by ObterPagina, and every request is
 * forwarded to it unchanged.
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

    internal sealed class ConsultaObterTodosNomesEventosManutencao : QueryHandler<ObterTodosNomesEventosManutencao, PaginaResultado<NomeEventoManutencao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoManutencao>> findNamesQuery;

        public ConsultaObterTodosNomesEventosManutencao(FindAllNamesFactory<NomeEventoManutencao> findAllNamesFactory)
        {
            // The adapted query takes ObterPagina and yields
            // PaginaResultado<NomeEventoManutencao>. That makes its signature match Handle's, so
            // no per-call conversion is needed.
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeEventoManutencao>();
        }

        public Task<PaginaResultado<NomeEventoManutencao>> Handle(ObterTodosNomesEventosManutencao request, CancellationToken cancellationToken)
        {
            // The request itself is used as the ObterPagina input, so it carries the page
            // selection.
            return this.findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
