/*
 * Loads one ChecklistImplemento by id: Handle wraps request.Identidade in
 * IdentidadeChecklistImplemento and runs a find-one query built once from FindOneFactory, the
 * plain rather than the joined variant used for TipoImplemento.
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
    internal sealed class ConsultaObterChecklistImplemento :
        QueryHandler<ObterChecklistImplemento, ChecklistImplemento> {

        /// <summary>
        /// Shared by all calls on this handler instance.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeChecklistImplemento, ChecklistImplemento> findOneQuery;
        public ConsultaObterChecklistImplemento(FindOneFactory<ChecklistImplemento, IdentidadeChecklistImplemento>
            findOneFactory) => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// Awaiting with ConfigureAwait(false) keeps the continuation off the caller's
        /// synchronization context; the query result is returned unchanged.
        /// </summary>
        public async Task<ChecklistImplemento> Handle(ObterChecklistImplemento request,
            CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeChecklistImplemento(request.Identidade), cancellationToken)
                .ConfigureAwait(false);
    }
}
