/*
 * Returns a reference sum for an item checklist implemento without touching any repository: the
 * result is built from the request's identity alone.
 */
using System.Threading.Tasks;
using System.Threading;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ConsultaObterSomaReferenciasItemChecklistImplemento : QueryHandler<ObterSomaReferenciasItemChecklistImplemento, SomaReferenciasItemChecklistImplemento>
    {
        /// <summary>
        /// The result is wrapped in an already-completed task, and the cancellation token is never
        /// checked.
        /// </summary>
        public Task<SomaReferenciasItemChecklistImplemento> Handle(ObterSomaReferenciasItemChecklistImplemento request, CancellationToken cancellationToken) =>
            Task.FromResult
            (
                new SomaReferenciasItemChecklistImplemento(request.Identidade)
            );
    }
}
