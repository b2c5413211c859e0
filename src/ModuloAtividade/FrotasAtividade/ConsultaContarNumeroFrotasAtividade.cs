/*
 * Answers a count request with the total number of fleet-activity records, using a count-all query
 * built once in the constructor and reused on every call. The request carries no data, so only the
 * cancellation token reaches the query, and the query's task is returned as is.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaContarNumeroFrotasAtividade : QueryHandler<ContarNumeroFrotasAtividade, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroFrotasAtividade(CountAllFactory<FrotaAtividade> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroFrotasAtividade request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
