/*
 * Loads one Missao by its three-part key through a query that FindOneJoinedFactory creates once.
 * Each request is turned into an IdentidadeMissao. MissaoDatabaseAdapter later maps that key to
 * parameters and maps the joined row back to a Missao.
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
    internal sealed class ConsultaObterMissao : QueryHandler<ObterMissao, Missao>
    {
        public ConsultaObterMissao(FindOneJoinedFactory<Missao, IdentidadeMissao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Missao> Handle(ObterMissao request, CancellationToken cancellationToken)
        {
            // The IdentidadeMissao constructor takes order service, operation and field in that
            // order, matching the request properties given here. This Execute overload also
            // receives null as its second argument before the token.
            return await findOneQuery.Execute(new IdentidadeMissao(request.IdentidadeOrdemServico, request.IdentidadeOperacao, request.IdentidadeTalhao), null, cancellationToken).ConfigureAwait(false);
        }

        private readonly RepositoryQuery<IdentidadeMissao, Missao> findOneQuery;
    }
}
