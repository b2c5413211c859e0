/*
 * Computes a SomaReferenciasOrdemServico for one identity. The injected CountDependentsFactory
 * builds this as a dependents-count query over OrdemServico, keyed by IdentidadeOrdemServico. The
 * constructor creates the query once and every Handle call shares it. Handle only wraps the raw
 * identity and returns the query's task.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterSomaReferenciasOrdemServico
        : QueryHandler<ObterSomaReferenciasOrdemServico, SomaReferenciasOrdemServico>
    {
        private readonly RepositoryQuery<IdentidadeOrdemServico, SomaReferenciasOrdemServico> calcularReferenciasQuery;

        [UsedImplicitly]
        public ConsultaObterSomaReferenciasOrdemServico(
            CountDependentsFactory<Dados.OrdemServico, IdentidadeOrdemServico, SomaReferenciasOrdemServico> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasOrdemServico> Handle(
            ObterSomaReferenciasOrdemServico request,
            CancellationToken cancellationToken)
        {
            // The raw request identity, such as 42, is wrapped to match the query's
            // IdentidadeOrdemServico input type.
            IdentidadeOrdemServico identidade = new(request.Identidade);
            // Returned without await, so this method adds no async state machine of its own.
            return calcularReferenciasQuery.Execute(identidade, cancellationToken);
        }
    }
}
