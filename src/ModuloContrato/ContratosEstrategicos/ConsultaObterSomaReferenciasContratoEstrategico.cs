/*
 * Answers the reference-sum request without any repository access: it wraps the request's planning
 * and activity-type identities into a SomaReferenciasContratoEstrategico and returns it as an
 * already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class
        ConsultaObterSomaReferenciasContratoEstrategico : QueryHandler<ObterSomaReferenciasContratoEstrategico,
            SomaReferenciasContratoEstrategico>
    {
        public Task<SomaReferenciasContratoEstrategico> Handle(ObterSomaReferenciasContratoEstrategico request,
            CancellationToken cancellationToken)
        {
            // Task.FromResult keeps the asynchronous handler signature even though all the work
            // here is synchronous.
            return Task.FromResult(new SomaReferenciasContratoEstrategico(
                request.IdentidadePlanejamento, request.IdentidadeTipoAtividade));
        }
    }
}
