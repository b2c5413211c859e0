/*
 * Returns one page of ItemChecklistImplemento records belonging to a single ChecklistImplemento
 * parent. A joined find-by-parent query is created once and adapted for paging. Each request's
 * parent identity, page number and page size are then packed into an ObterPaginaPeloPai and passed
 * to it.
 */
using System.Threading.Tasks;
using System.Threading;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ConsultaObterTodosItensChecklistImplementoPorChecklistImplemento : QueryHandler<ObterTodosItensChecklistImplementoPorChecklistImplemento, PaginaResultado<ItemChecklistImplemento>>
    {
        /// <summary>
        /// The input pairs the parent's IdentidadeChecklistImplemento with the paging values.
        /// </summary>
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeChecklistImplemento>, PaginaResultado<ItemChecklistImplemento>> findQuery;

        public ConsultaObterTodosItensChecklistImplementoPorChecklistImplemento(FindAllJoinedByParentFactory<ItemChecklistImplemento, ChecklistImplemento, IdentidadeChecklistImplemento> findFactory)
        {
            // ConverteParaPaginacao wraps the parent-filtered query so that it accepts
            // ObterPaginaPeloPai and returns a PaginaResultado.
            findQuery = findFactory
                .Create()
                .ConverteParaPaginacao();
        }

        /// <summary>
        /// The raw parent identity is wrapped as IdentidadeChecklistImplemento, and NumeroPagina
        /// and TamanhoPagina are copied unchanged. For example, page 2 with size 20 reaches the
        /// query as 2 and 20.
        /// </summary>
        public async Task<PaginaResultado<ItemChecklistImplemento>> Handle(ObterTodosItensChecklistImplementoPorChecklistImplemento request, CancellationToken cancellationToken) =>
            await findQuery
                .Execute(new ObterPaginaPeloPai<IdentidadeChecklistImplemento>(new(request.IdentidadeChecklistImplemento), request.NumeroPagina, request.TamanhoPagina), cancellationToken);
    }
}
