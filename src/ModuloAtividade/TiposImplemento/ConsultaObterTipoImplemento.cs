/*
 * Loads a single TipoImplemento by id: Handle wraps request.Identidade in IdentidadeTipoImplemento
 * and runs a find-one query from FindOneJoinedFactory, built once when the handler is constructed.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    [RegisterImplementation]
    internal sealed class ConsultaObterTipoImplemento : QueryHandler<ObterTipoImplemento, TipoImplemento> {
        private readonly RepositoryQuery<IdentidadeTipoImplemento, TipoImplemento> findOneQuery;

        public ConsultaObterTipoImplemento(
            FindOneJoinedFactory<TipoImplemento, IdentidadeTipoImplemento> findOneFactory) =>
            findOneQuery = findOneFactory.Create();

        /// <summary>
        /// The result is awaited with ConfigureAwait(false), so the continuation does not resume on
        /// the caller's synchronization context; the value is passed through unchanged.
        /// </summary>
        public async Task<TipoImplemento> Handle(ObterTipoImplemento request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeTipoImplemento(request.Identidade), cancellationToken).ConfigureAwait(false);
    }
}
