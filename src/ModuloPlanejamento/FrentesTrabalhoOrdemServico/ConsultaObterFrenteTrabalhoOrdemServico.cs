/*
 * Fetches one service-order work front by its two-part key. The constructor creates the joined
 * find-one query once. Each Handle call wraps the request's work-front and service-order
 * identities in an IdentidadeFrenteTrabalhoOrdemServico. FrenteTrabalhoOrdemServicoDatabaseAdapter
 * turns that key into query parameters.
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
    internal sealed class ConsultaObterFrenteTrabalhoOrdemServico : QueryHandler<ObterFrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServico>
    {
        private readonly RepositoryQuery<IdentidadeFrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServico> findOneQuery;

        public ConsultaObterFrenteTrabalhoOrdemServico(
            FindOneJoinedFactory<FrenteTrabalhoOrdemServico, IdentidadeFrenteTrabalhoOrdemServico> findOneFactory)
            => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// The argument order matters: the work-front id must come first and the service-order id
        /// second. ConfigureAwait(false) lets the continuation run without the caller's
        /// synchronization context.
        /// </summary>
        public async Task<FrenteTrabalhoOrdemServico> Handle(
            ObterFrenteTrabalhoOrdemServico request,
            CancellationToken cancellationToken)
            => await findOneQuery.Execute(
                new IdentidadeFrenteTrabalhoOrdemServico(
                    request.IdentidadeFrenteTrabalho,
                    request.IdentidadeOrdemServico),
                cancellationToken).ConfigureAwait(false);
    }
}
