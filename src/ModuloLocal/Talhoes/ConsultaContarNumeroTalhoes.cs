/*
 * Answers a ContarNumeroTalhoes request with a long count. The count comes from a repository query
 * that CountAllFactory<Talhao> builds once in the constructor and that is then reused for every
 * request.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;


namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaContarNumeroTalhoes : QueryHandler<ContarNumeroTalhoes, long>
    {
        public ConsultaContarNumeroTalhoes(CountAllFactory<Talhao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTalhoes request, CancellationToken cancellationToken)
        {
            // The request carries nothing the query reads, so only the cancellation token is
            // passed on and the task is returned without awaiting.
            return countQuery.Execute(cancellationToken);
        }

        private readonly RepositoryQuery<Void, long> countQuery;
    }
}
