/*
 * Lists implement-operation records page by page. The constructor takes the joined find-all query
 * from its factory and wraps it for paging once. Handle then runs that same query for every
 * request, and the request's paging values pick the page.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ConsultaObterTodasImplementosOperacao : QueryHandler<ObterTodasImplementosOperacao, PaginaResultado<ImplementoOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ImplementoOperacao>> findImplementoOperacaoQuery;

        public ConsultaObterTodasImplementosOperacao(FindAllJoinedFactory<ImplementoOperacao> findAllImplementoOperacaoFactory)
        {
            // The wrapped query accepts an ObterPagina, and Handle passes the request itself as
            // that argument. The page it returns therefore follows the request rather than any
            // fixed size.
            findImplementoOperacaoQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllImplementoOperacaoFactory.Create());
        }

        public Task<PaginaResultado<ImplementoOperacao>> Handle(ObterTodasImplementosOperacao request, CancellationToken cancellationToken)
        {
            return findImplementoOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
