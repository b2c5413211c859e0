/*
 * Produces a SomaReferenciasSecaoProdutoAplicacao for one application-product section, using a
 * count-dependents query keyed by the section's identity. The constructor builds the query once
 * from the injected factory. Each Handle call wraps the request's integer identity and passes it
 * to that query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class ConsultaObterSomaReferenciasSecaoProdutoAplicacao
        : QueryHandler<ObterSomaReferenciasSecaoProdutoAplicacao, SomaReferenciasSecaoProdutoAplicacao>
    {
        /// <summary>
        /// This is created once and shared by every Handle call on this instance. It maps an
        /// identity to the summed reference result.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSecaoProdutoAplicacao, SomaReferenciasSecaoProdutoAplicacao>
            calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasSecaoProdutoAplicacao(
            CountDependentsFactory<SecaoProdutoAplicacao, IdentidadeSecaoProdutoAplicacao, SomaReferenciasSecaoProdutoAplicacao>
                obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasSecaoProdutoAplicacao> Handle(ObterSomaReferenciasSecaoProdutoAplicacao request,
                                                                 CancellationToken cancellationToken)
        {
            // The task is returned directly and not awaited. Exceptions and cancellation therefore
            // surface to the caller through the task.
            return calcularReferenciasQuery.Execute(new IdentidadeSecaoProdutoAplicacao(request.Identidade),
                                                    cancellationToken);
        }
    }
}
