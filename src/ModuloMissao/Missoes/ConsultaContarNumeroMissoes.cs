/*
 * Answers a ContarNumeroMissoes request with a long count. The count comes from a repository query
 * that CountAllFactory<Missao> builds once in the constructor and that is reused for every
 * request.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;


namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaContarNumeroMissoes : QueryHandler<ContarNumeroMissoes, long>
    {
        public ConsultaContarNumeroMissoes(CountAllFactory<Missao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroMissoes request, CancellationToken cancellationToken)
        {
            // The request's contents are never read; only the cancellation token goes to the
            // query, and its task is returned as is.
            return countQuery.Execute(cancellationToken);
        }

        private readonly RepositoryQuery<Void, long> countQuery;
    }
}
