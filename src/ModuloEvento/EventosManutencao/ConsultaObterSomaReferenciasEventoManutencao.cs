/*
 * Produces a SomaReferenciasEventoManutencao straight from the request's Identidade, with no
 * repository query at all.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
    using Solribex.Domain.Application.Messaging;

    internal sealed class ConsultaObterSomaReferenciasEventoManutencao : QueryHandler<ObterSomaReferenciasEventoManutencao, SomaReferenciasEventoManutencao>
    {
        public Task<SomaReferenciasEventoManutencao> Handle(ObterSomaReferenciasEventoManutencao request, CancellationToken cancellationToken)
        {
            // Task.FromResult returns an already completed task, so a caller's await continues at
            // once.
            return Task.FromResult(new SomaReferenciasEventoManutencao(request.Identidade));
        }
    }
}
