/*
 * Loads one Talhao by identity through a query that FindOneJoinedFactory creates once and that
 * every request reuses. The key is an IdentidadeTalhao built from the request.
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
    internal sealed class ConsultaObterTalhao : QueryHandler<ObterTalhao, Talhao>
    {
        public ConsultaObterTalhao(FindOneJoinedFactory<Talhao, IdentidadeTalhao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Talhao> Handle(ObterTalhao request, CancellationToken cancellationToken)
        {
            // The query is awaited with ConfigureAwait(false), so the continuation does not resume
            // on the caller's synchronization context. The result is whatever the query yields for
            // that key.
            return await findOneQuery.Execute(new IdentidadeTalhao(request.Identidade), cancellationToken).ConfigureAwait(false);
        }

        private readonly RepositoryQuery<IdentidadeTalhao, Talhao> findOneQuery;
    }
}
