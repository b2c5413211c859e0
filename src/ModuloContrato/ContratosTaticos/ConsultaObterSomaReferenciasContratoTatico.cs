/*
 * Answers a reference-sum request without querying anything. It copies the request's
 * micro-planning and activity identities into a new SomaReferenciasContratoTatico and returns it
 * as an already completed task. The cancellation token is unused.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Domain.Application.Messaging;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterSomaReferenciasContratoTatico : QueryHandler<ObterSomaReferenciasContratoTatico, SomaReferenciasContratoTatico>
    {
        public Task<SomaReferenciasContratoTatico> Handle(ObterSomaReferenciasContratoTatico request, CancellationToken cancellationToken)
        {
            return Task.FromResult(new SomaReferenciasContratoTatico(request.IdentidadeMicroPlanejamento, request.IdentidadeAtividade));
        }
    }
}
