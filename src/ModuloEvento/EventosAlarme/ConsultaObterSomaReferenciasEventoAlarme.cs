/*
 * Builds a SomaReferenciasEventoAlarme result straight from the request's identity, with no
 * repository query and no stored state.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class ConsultaObterSomaReferenciasEventoAlarme :
        QueryHandler<ObterSomaReferenciasEventoAlarme, SomaReferenciasEventoAlarme>
    {
        public Task<SomaReferenciasEventoAlarme> Handle(ObterSomaReferenciasEventoAlarme request,
            CancellationToken cancellationToken)
        {
            // Task.FromResult returns a task that is already complete, so the caller never waits
            // on I/O here.
            return Task.FromResult(new SomaReferenciasEventoAlarme(request.Identidade));
        }
    }
}
