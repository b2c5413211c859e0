/*
 * Serves a page of checklist names: the find-all-names query for NomeChecklistImplemento is
 * converted once with ConverteParaPaginacao, and Handle runs it with the incoming request as the
 * page parameters.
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
    internal sealed class ConsultaObterTodosNomesChecklistsImplemento :
        QueryHandler<ObterTodosNomesChecklistsImplemento, PaginaResultado<NomeChecklistImplemento>> {
        /// <summary>
        /// Built in the constructor and reused for every request.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeChecklistImplemento>> findNamesQuery;

        public ConsultaObterTodosNomesChecklistsImplemento(
            FindAllNamesFactory<NomeChecklistImplemento> findAllNamesFactory) =>
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();

        /// <summary>
        /// The request goes to Execute where an ObterPagina is expected, so its paging values
        /// decide which slice of names comes back; nothing else in it is read here.
        /// </summary>
        public Task<PaginaResultado<NomeChecklistImplemento>> Handle(ObterTodosNomesChecklistsImplemento request,
            CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
