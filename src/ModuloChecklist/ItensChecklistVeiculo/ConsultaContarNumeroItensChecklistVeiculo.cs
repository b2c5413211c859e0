/*
 * Answers a ContarNumeroItensChecklistVeiculo request with the total count of ItemChecklistVeiculo
 * records. The constructor builds the count query once from the injected factory, and every Handle
 * call reuses it. Handle ignores the request's contents and passes on only the cancellation token.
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
    internal sealed class ConsultaContarNumeroItensChecklistVeiculo :
        QueryHandler<ContarNumeroItensChecklistVeiculo, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroItensChecklistVeiculo(CountAllFactory<ItemChecklistVeiculo> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroItensChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // The query's input type is Void, so nothing from the request reaches the database and
            // the count is never filtered.
            return countQuery.Execute(cancellationToken);
        }
    }
}
