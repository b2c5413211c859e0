/*
 * Lists the Implemento records that belong to one TipoImplemento, a page at a time. The
 * constructor wraps a joined find-by-parent query with AdaptadorPaginacao so that it accepts an
 * ObterPaginaPeloPai. Handle builds that argument from the request's parent identity, page number
 * and page size.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class ConsultaObterTodosImplementosPorTipoImplemento :
                    QueryHandler<ObterTodosImplementosPorTipoImplemento, PaginaResultado<Implemento>>
    {
        /// <summary>
        /// The query is keyed by the parent's identity plus paging values, not by a plain
        /// ObterPagina, because the listing is narrowed to one parent.
        /// </summary>
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeTipoImplemento>, PaginaResultado<Implemento>> findQuery;

        public ConsultaObterTodosImplementosPorTipoImplemento(
                    FindAllJoinedByParentFactory<Implemento, TipoImplemento, IdentidadeTipoImplemento> findFactory)
        {
            findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
        }

        /// <summary>
        /// Argument order matters: parent key first, then NumeroPagina, then TamanhoPagina.
        /// Swapping the two paging values would still compile. ConfigureAwait(false) lets the
        /// continuation run without the captured synchronization context.
        /// </summary>
        public async Task<PaginaResultado<Implemento>> Handle(ObterTodosImplementosPorTipoImplemento request, CancellationToken cancellationToken) =>
                    await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeTipoImplemento>(
                        new IdentidadeTipoImplemento(request.IdentidadeTipoImplemento),
                        request.NumeroPagina,
                        request.TamanhoPagina), cancellationToken).ConfigureAwait(false);
    }
}
