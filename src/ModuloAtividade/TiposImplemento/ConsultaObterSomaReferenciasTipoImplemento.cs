/*
 * Returns reference counts for one TipoImplemento: Handle wraps the request's Identidade in
 * IdentidadeTipoImplemento and runs a count-dependents query created once in the constructor. The
 * result type is the one SomaReferenciasTipoImplementoDatabaseAdapter builds from an id and two
 * counts.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    [RegisterImplementation]
    internal sealed class ConsultaObterSomaReferenciasTipoImplemento : QueryHandler<ObterSomaReferenciasTipoImplemento,
        SomaReferenciasTipoImplemento> {
        private readonly RepositoryQuery<IdentidadeTipoImplemento, SomaReferenciasTipoImplemento>
            calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoImplemento(
            CountDependentsFactory<TipoImplemento, IdentidadeTipoImplemento, SomaReferenciasTipoImplemento>
                obterSomaReferenciasFactory) => calcularReferenciasQuery = obterSomaReferenciasFactory.Create();

        /// <summary>
        /// The integer id is wrapped on each call because the query is typed on
        /// IdentidadeTipoImplemento; the task is returned directly, so any failure surfaces when
        /// the caller awaits it.
        /// </summary>
        public Task<SomaReferenciasTipoImplemento> Handle(ObterSomaReferenciasTipoImplemento request,
            CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeTipoImplemento(request.Identidade), cancellationToken);
    }
}
