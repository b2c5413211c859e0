/*
 * Answers the reference-sum request for a service-order work front without reading the database.
 * It copies the request's work-front and service-order identities into a new
 * SomaReferenciasFrenteTrabalhoOrdemServico and returns it as a completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class ConsultaObterSomaReferenciasFrenteTrabalhoOrdemServico : QueryHandler<ObterSomaReferenciasFrenteTrabalhoOrdemServico, SomaReferenciasFrenteTrabalhoOrdemServico>
    {
        /// <summary>
        /// Task.FromResult completes synchronously, so the cancellation token is never checked.
        /// </summary>
        public Task<SomaReferenciasFrenteTrabalhoOrdemServico> Handle(
            ObterSomaReferenciasFrenteTrabalhoOrdemServico request,
            CancellationToken cancellationToken)
            => Task.FromResult(new SomaReferenciasFrenteTrabalhoOrdemServico(
                request.IdentidadeFrenteTrabalho,
                request.IdentidadeOrdemServico));
    }
}
