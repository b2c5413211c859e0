/*
 * Resolves an ObterPessoa request to a single Pessoa by wrapping the request's Identidade in an
 * IdentidadePessoa and passing it to a query built once from FindOneJoinedFactory<Pessoa,
 * IdentidadePessoa>.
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
    internal sealed class ConsultaObterPessoa : QueryHandler<ObterPessoa, Pessoa>
    {
        private readonly RepositoryQuery<IdentidadePessoa, Pessoa> findQuery;

        public ConsultaObterPessoa(
            FindOneJoinedFactory<Pessoa, IdentidadePessoa> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        public Task<Pessoa> Handle(ObterPessoa request, CancellationToken cancellationToken)
        {
            // A new IdentidadePessoa is created on each call because the query is typed on
            // IdentidadePessoa, not on the raw int the request carries.
            return findQuery.Execute(new IdentidadePessoa(request.Identidade), cancellationToken);
        }
    }
}
