/*
 * Returns the controller-sensor reference-sum result straight from the request's controller id and
 * sensor-event id, with no repository query.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class ConsultaObterSomaReferenciasSensorControlador :
        QueryHandler<ObterSomaReferenciasSensorControlador, SomaReferenciasSensorControlador>
    {

        /// <summary>
        /// The result is complete before Task.FromResult is called, so the returned task has
        /// already finished; swapping the two arguments would pair the ids wrongly.
        /// </summary>
        public Task<SomaReferenciasSensorControlador> Handle(ObterSomaReferenciasSensorControlador request, CancellationToken cancellationToken) =>
            Task.FromResult(new SomaReferenciasSensorControlador(request.IdentidadeControlador, request.IdentidadeEventoSensor));
    }
}
