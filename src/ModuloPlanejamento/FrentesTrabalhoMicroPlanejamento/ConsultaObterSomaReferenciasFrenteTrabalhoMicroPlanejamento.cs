/*
 * Answers the reference-sum request for a micro-planning work front without any repository call.
 * It copies the request's work-front and micro-planning identities into a new
 * SomaReferenciasFrenteTrabalhoMicroPlanejamento and returns it as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class ConsultaObterSomaReferenciasFrenteTrabalhoMicroPlanejamento : QueryHandler<ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento, SomaReferenciasFrenteTrabalhoMicroPlanejamento>
    {
        /// <summary>
        /// Task.FromResult completes synchronously, so the cancellation token is never observed and
        /// the result is ready as soon as the call returns.
        /// </summary>
        public Task<SomaReferenciasFrenteTrabalhoMicroPlanejamento> Handle(
            ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken)
            => Task.FromResult(new SomaReferenciasFrenteTrabalhoMicroPlanejamento(
                request.IdentidadeFrenteTrabalho,
                request.IdentidadeMicroPlanejamento));
    }
}
