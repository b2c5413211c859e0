/*
 * Fetches one OrdemServico by identity. The constructor asks the injected FindOneJoinedFactory for
 * a query keyed by IdentidadeOrdemServico. Handle wraps the request's raw Identidade in that type
 * before running the query, so callers pass a plain value while the query gets the typed key.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterOrdemServico
        : QueryHandler<ObterOrdemServico, Dados.OrdemServico>
    {
        private readonly RepositoryQuery<IdentidadeOrdemServico, Dados.OrdemServico> findOneQuery;

        [UsedImplicitly]
        public ConsultaObterOrdemServico(
            FindOneJoinedFactory<Dados.OrdemServico, IdentidadeOrdemServico> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Dados.OrdemServico> Handle(
            ObterOrdemServico request,
            CancellationToken cancellationToken)
        {
            // Example: a request with Identidade 42 becomes an IdentidadeOrdemServico whose Valor
            // is 42.
            IdentidadeOrdemServico identidade = new(request.Identidade);

            // Awaited with ConfigureAwait(false), so the continuation does not resume on the
            // caller's synchronization context.
            return await findOneQuery.Execute(identidade, cancellationToken).ConfigureAwait(false);
        }
    }
}
