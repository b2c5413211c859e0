/*
 * Produces the dependent-reference totals for one activity. A count-dependents query, keyed by
 * IdentidadeAtividade and yielding SomaReferenciasAtividade, is created once in the constructor.
 * Handle wraps the request's id in that identity and returns the query's task directly.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaObterSomaReferenciasAtividade : QueryHandler<ObterSomaReferenciasAtividade, SomaReferenciasAtividade>
    {
        private readonly RepositoryQuery<IdentidadeAtividade, SomaReferenciasAtividade> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasAtividade(CountDependentsFactory<Atividade, IdentidadeAtividade, SomaReferenciasAtividade> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasAtividade> Handle(ObterSomaReferenciasAtividade request, CancellationToken cancellationToken)
        {
            // Returning the task unawaited means this method adds no async state machine of its
            // own.
            return calcularReferenciasQuery.Execute(new IdentidadeAtividade(request.Identidade), cancellationToken);
        }
    }
}
