/*
 * Serves a page of full TipoImplemento records: a query from FindAllJoinedFactory is wrapped by
 * ConverteParaPaginacao at construction, and Handle executes it with the request as the page
 * parameters.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    [RegisterImplementation]
    internal sealed class ConsultaObterTodosTiposImplemento :
        QueryHandler<ObterTodosTiposImplemento, PaginaResultado<TipoImplemento>> {
        /// <summary>
        /// Typed on ObterPagina rather than on the request type, which is why Handle can pass the
        /// request through without mapping it.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoImplemento>>
            findTipoImplementoQuery;

        public ConsultaObterTodosTiposImplemento(
            FindAllJoinedFactory<TipoImplemento> findAllTipoImplementoFactory) {
            // CONSULTA PAGINADA
            findTipoImplementoQuery = findAllTipoImplementoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// Returns the query's task as is; nothing is filtered or reshaped after paging.
        /// </summary>
        public Task<PaginaResultado<TipoImplemento>> Handle(ObterTodosTiposImplemento request,
            CancellationToken cancellationToken) =>
            findTipoImplementoQuery.Execute(request, cancellationToken);
    }
}
