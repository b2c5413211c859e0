/*
 * Handles ObterChecklistVeiculo by fetching one vehicle checklist by its identifier. The factory's
 * type arguments pair the ChecklistVeiculo result with IdentidadeChecklistVeiculo as the key type.
 * The find-one query is built in the constructor. On each call, the request's raw Identidade is
 * wrapped in that key type and handed to the query.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using ObterChecklistVeiculoFactory = Solribex.Infrastructure.Database.RepositoryServicing.Factories.FindOneFactory<Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo, Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo.IdentidadeChecklistVeiculo>;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class ConsultaObterChecklistVeiculo :
        QueryHandler<ObterChecklistVeiculo, Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo>
    {
        private readonly Infrastructure.Database.RepositoryServicing.RepositoryQuery<IdentidadeChecklistVeiculo, Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo> findOneQuery;
        public ConsultaObterChecklistVeiculo(ObterChecklistVeiculoFactory findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }
        public async Task<Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo> Handle(ObterChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // Wrapping the raw number produces an IdentidadeChecklistVeiculo, the type that
            // ChecklistVeiculoDatabaseAdapter turns into a parameter. ConfigureAwait(false) lets
            // the continuation run without returning to the caller's synchronization context.
            return await findOneQuery.Execute(new IdentidadeChecklistVeiculo(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
