/*
 * Handles a TipoImplemento count request by running a count-all repository query that the
 * constructor builds once from CountAllFactory. The request itself contributes nothing, since the
 * query takes Void and Handle passes only the cancellation token.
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
    internal sealed class ConsultaContarNumeroTiposImplemento : QueryHandler<ContarNumeroTiposImplemento, long> {
        private readonly RepositoryQuery<Void, long> countQuery;

        /// <summary>
        /// Creating the query here means every Handle call reuses the same RepositoryQuery
        /// instance.
        /// </summary>
        public ConsultaContarNumeroTiposImplemento(CountAllFactory<TipoImplemento> countAllFactory) =>
            countQuery = countAllFactory.Create();

        public Task<long> Handle(ContarNumeroTiposImplemento request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
