/*
 * Answers the ContarNumeroChecklistsVeiculo query with the total number of vehicle checklists,
 * using a count-all repository query that is built once from the injected factory and reused for
 * every request.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using CountAllFactory = Solribex.Infrastructure.Database.RepositoryServicing.Factories.CountAllFactory<Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo>;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class ConsultaContarNumeroChecklistsVeiculo :
        QueryHandler<ContarNumeroChecklistsVeiculo, long>
    {
        private readonly Infrastructure.Database.RepositoryServicing.RepositoryQuery<Void, long> countQuery;
        public ConsultaContarNumeroChecklistsVeiculo(CountAllFactory countAllFactory)
        {
            // The query is created once per handler instance rather than on each Handle call.
            countQuery = countAllFactory.Create();
        }
        /// <summary>
        /// The request's contents are not used; only the cancellation token is passed on to the
        /// count query.
        /// </summary>
        public Task<long> Handle(ContarNumeroChecklistsVeiculo request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
