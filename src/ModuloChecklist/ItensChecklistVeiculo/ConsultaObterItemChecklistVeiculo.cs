/*
 * Looks up a single ItemChecklistVeiculo by its identity. The constructor builds the find query
 * once from the joined find-one factory. Each Handle call wraps the request's Identidade in an
 * IdentidadeItemChecklistVeiculo key and runs that shared query with the caller's cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterItemChecklistVeiculo :
        QueryHandler<ObterItemChecklistVeiculo, ItemChecklistVeiculo>
    {
        private readonly RepositoryQuery<IdentidadeItemChecklistVeiculo, ItemChecklistVeiculo> findQuery;

        public ConsultaObterItemChecklistVeiculo(
            FindOneJoinedFactory<ItemChecklistVeiculo, IdentidadeItemChecklistVeiculo> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        public Task<ItemChecklistVeiculo> Handle(ObterItemChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // Wrapping the raw identity gives the query the typed key it expects; the result when
            // no row matches is decided by the repository query, not here.
            return findQuery.Execute(new IdentidadeItemChecklistVeiculo(request.Identidade), cancellationToken);
        }
    }
}
