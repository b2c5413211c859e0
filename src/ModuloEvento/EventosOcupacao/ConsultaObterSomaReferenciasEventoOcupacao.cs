/*
 * Produces a SomaReferenciasEventoOcupacao directly from the request's Identidade, without running
 * any repository query.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
    using Solribex.Domain.Application.Messaging;

    internal sealed class ConsultaObterSomaReferenciasEventoOcupacao : QueryHandler<ObterSomaReferenciasEventoOcupacao, SomaReferenciasEventoOcupacao>
    {
        public Task<SomaReferenciasEventoOcupacao> Handle(ObterSomaReferenciasEventoOcupacao request, CancellationToken cancellationToken)
        {
            // Task.FromResult hands back a completed task, so awaiting callers continue
            // synchronously.
            return Task.FromResult(new SomaReferenciasEventoOcupacao(request.Identidade));
        }
    }
}
