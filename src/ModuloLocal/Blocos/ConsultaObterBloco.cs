/*
 * Fetches one block by identity with a query from FindOneJoinedFactory, created once in the
 * constructor. Handle wraps the request's Identidade in IdentidadeBloco, the input type the query
 * expects, and awaits the result with ConfigureAwait(false).
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class ConsultaObterBloco : QueryHandler<ObterBloco, Bloco>
    {
        private readonly RepositoryQuery<IdentidadeBloco, Bloco> findOneQuery;

        /// <summary>
        /// Only the created query is kept and the factory is not stored, so all calls on this
        /// instance share one query.
        /// </summary>
        public ConsultaObterBloco(FindOneJoinedFactory<Bloco, IdentidadeBloco> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Bloco> Handle(ObterBloco request, CancellationToken cancellationToken)
            => await findOneQuery.Execute(new IdentidadeBloco(request.Identidade), cancellationToken)
                                 .ConfigureAwait(false);
    }
}
