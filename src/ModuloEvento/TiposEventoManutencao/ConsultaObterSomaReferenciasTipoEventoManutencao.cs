/*
 * Fetches the reference totals for one maintenance event type. The constructor builds a single
 * query from the count-dependents factory; the query takes an identity wrapper and returns a
 * SomaReferenciasTipoEventoManutencao. Handle wraps the request's Identidade in that wrapper and
 * runs the query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class ConsultaObterSomaReferenciasTipoEventoManutencao :
        QueryHandler<ObterSomaReferenciasTipoEventoManutencao, SomaReferenciasTipoEventoManutencao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoManutencao, SomaReferenciasTipoEventoManutencao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoManutencao(
            CountDependentsFactory<TipoEventoManutencao, IdentidadeTipoEventoManutencao, SomaReferenciasTipoEventoManutencao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTipoEventoManutencao> Handle(ObterSomaReferenciasTipoEventoManutencao request, CancellationToken cancellationToken)
        {
            // The raw Identidade must be wrapped because the query's parameter type is
            // IdentidadeTipoEventoManutencao. The task is returned unawaited, so any failure
            // reaches the caller only when it awaits.
            return calcularReferenciasQuery.Execute(new IdentidadeTipoEventoManutencao(request.Identidade), cancellationToken);
        }
    }
}
