/*
 * Answers a ContarNumeroPessoas request with a long by running a repository query that the
 * injected CountAllFactory<Pessoa> builds once, in the constructor, and reuses for every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class ConsultaContarNumeroPessoas : QueryHandler<ContarNumeroPessoas, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroPessoas(
            CountAllFactory<Pessoa> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroPessoas request, CancellationToken cancellationToken)
        {
            // The request's contents are never read; only the cancellation token reaches the
            // query, whose input type is Void.
            return countQuery.Execute<long>(cancellationToken);
        }
    }
}
