/*
 * Serves a page of ChecklistImplemento records: the constructor wraps a FindAllFactory query with
 * ConverteParaPaginacao so it takes ObterPagina and returns PaginaResultado, and Handle executes
 * it with the request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento {
    [RegisterImplementation]
    internal sealed class ConsultaObterTodosChecklistsImplemento :
        QueryHandler<ObterTodosChecklistsImplemento, PaginaResultado<ChecklistImplemento>> {
        /// <summary>
        /// Because this query is typed on ObterPagina, the incoming request is used directly as the
        /// paging input with no mapping step.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ChecklistImplemento>>
            findChecklistImplementoQuery;

        public ConsultaObterTodosChecklistsImplemento(
            FindAllFactory<ChecklistImplemento> findAllChecklistImplementoFactory) {
            // CONSULTA PAGINADA
            findChecklistImplementoQuery = findAllChecklistImplementoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The task is passed back untouched, so cancellation and errors reach the caller through
        /// it.
        /// </summary>
        public Task<PaginaResultado<ChecklistImplemento>> Handle(ObterTodosChecklistsImplemento request,
            CancellationToken cancellationToken) =>
            findChecklistImplementoQuery.Execute(request, cancellationToken);
    }
}
