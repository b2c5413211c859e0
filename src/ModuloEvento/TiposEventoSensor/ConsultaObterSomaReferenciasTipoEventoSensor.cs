/*
 * Answers a request for the reference sum of one sensor event type. The constructor creates a
 * dependents-count query once. Handle wraps the request's integer Identidade in
 * IdentidadeTipoEventoSensor, passes it to that query and returns the
 * SomaReferenciasTipoEventoSensor task without awaiting it.
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class ConsultaObterSomaReferenciasTipoEventoSensor : QueryHandler<ObterSomaReferenciasTipoEventoSensor, SomaReferenciasTipoEventoSensor>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoSensor, SomaReferenciasTipoEventoSensor> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoSensor(
            CountDependentsFactory<TipoEventoSensor, IdentidadeTipoEventoSensor, SomaReferenciasTipoEventoSensor> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// The request's Identidade is wrapped rather than passed as is, because the query's input
        /// type is IdentidadeTipoEventoSensor and not the raw int.
        /// </summary>
        public Task<SomaReferenciasTipoEventoSensor> Handle(ObterSomaReferenciasTipoEventoSensor request, CancellationToken cancellationToken)
            => calcularReferenciasQuery.Execute(new IdentidadeTipoEventoSensor(request.Identidade), cancellationToken);
    }
}
