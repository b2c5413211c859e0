/*
 * Builds a SomaReferenciasEventoGasto result straight from the request's identity, with no
 * repository query and no stored state.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class ConsultaObterSomaReferenciasEventoGasto :
        QueryHandler<ObterSomaReferenciasEventoGasto, SomaReferenciasEventoGasto>
    {
        public Task<SomaReferenciasEventoGasto> Handle(ObterSomaReferenciasEventoGasto request,
            CancellationToken cancellationToken)
        {
            // Task.FromResult returns a task that is already complete, so the caller never waits
            // on I/O here.
            return Task.FromResult(new SomaReferenciasEventoGasto(request.Identidade));
        }
    }
}
