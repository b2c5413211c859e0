/*
 * Handles a checklist count request by running a count-all query over ChecklistImplemento that the
 * constructor creates once. The request carries nothing the query uses, since the query takes
 * Void.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento {
    [RegisterImplementation]
    internal sealed class ConsultaContarNumeroChecklistsImplemento :
        QueryHandler<ContarNumeroChecklistsImplemento, long> {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroChecklistsImplemento(CountAllFactory<ChecklistImplemento> countAllFactory) =>
            countQuery = countAllFactory.Create();

        /// <summary>
        /// Only the cancellation token is forwarded, and the count comes back as a long, so it is
        /// not limited to the int range.
        /// </summary>
        public Task<long> Handle(ContarNumeroChecklistsImplemento request,
            CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
