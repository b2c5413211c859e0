/*
 * Answers the reference-sum request without touching the database; the result is built directly
 * from the configuration id and sensor-event id carried by the request.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class ConsultaObterSomaReferenciasSensorConfiguracaoOperacao :
        QueryHandler<ObterSomaReferenciasSensorConfiguracaoOperacao, SomaReferenciasSensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Task.FromResult wraps a value that is already built, so the call completes synchronously
        /// with no lookup; the ids are copied in the order configuration, then sensor event.
        /// </summary>
        public Task<SomaReferenciasSensorConfiguracaoOperacao> Handle(ObterSomaReferenciasSensorConfiguracaoOperacao request, CancellationToken cancellationToken) =>
            Task.FromResult(new SomaReferenciasSensorConfiguracaoOperacao(request.IdentidadeConfiguracao,
                request.IdentidadeEventoSensor));
    }
}
