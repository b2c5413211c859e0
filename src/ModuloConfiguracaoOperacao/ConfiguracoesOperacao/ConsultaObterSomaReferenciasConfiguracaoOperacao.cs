/*
 * Answers a reference-sum request for an operation configuration by running a count-dependents
 * repository query keyed by the configuration's identity.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaObterSomaReferenciasConfiguracaoOperacao :
        QueryHandler<ObterSomaReferenciasConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao>
    {
        private readonly RepositoryQuery<IdentidadeConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasConfiguracaoOperacao(
            CountDependentsFactory
            <
                ConfiguracaoOperacao,
                IdentidadeConfiguracaoOperacao,
                SomaReferenciasConfiguracaoOperacao
            > obterSomaReferenciasFactory)
        {
            // Built once per handler instance. The factory's three type arguments fix the model,
            // the key type and the result type of the query.
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasConfiguracaoOperacao> Handle(
            ObterSomaReferenciasConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            // The query's task is returned directly, without async/await. Any exception Execute
            // throws before returning a task therefore leaves Handle at once, rather than coming
            // back as a faulted task as in the async find-one handler.
            return calcularReferenciasQuery.Execute(new IdentidadeConfiguracaoOperacao(request.Identidade),
                cancellationToken);
        }
    }
}
