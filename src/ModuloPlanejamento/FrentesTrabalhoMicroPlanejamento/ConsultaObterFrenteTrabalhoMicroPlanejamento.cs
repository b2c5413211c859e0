/*
 * Fetches one micro-planning work front by its two-part key. The constructor asks the joined
 * find-one factory for its query once and keeps it. Each Handle call packs the request's two
 * identities into an IdentidadeFrenteTrabalhoMicroPlanejamento and runs the stored query with that
 * key.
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
    internal sealed class ConsultaObterFrenteTrabalhoMicroPlanejamento : QueryHandler<ObterFrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamento>
    {
        private readonly RepositoryQuery<IdentidadeFrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamento> findOneQuery;

        public ConsultaObterFrenteTrabalhoMicroPlanejamento(FindOneJoinedFactory<FrenteTrabalhoMicroPlanejamento, IdentidadeFrenteTrabalhoMicroPlanejamento> findOneFactory)
            => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// The key is built positionally: the work-front identity comes first and the
        /// micro-planning identity second. ConfigureAwait(false) lets the continuation resume
        /// without the caller's synchronization context.
        /// </summary>
        public async Task<FrenteTrabalhoMicroPlanejamento> Handle(
            ObterFrenteTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken)
            => await findOneQuery.Execute(new IdentidadeFrenteTrabalhoMicroPlanejamento(
                request.IdentidadeFrenteTrabalho,
                request.IdentidadeMicroPlanejamento), cancellationToken).ConfigureAwait(false);
    }
}
