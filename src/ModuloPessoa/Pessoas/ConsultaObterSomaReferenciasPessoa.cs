/*
 * Answers ObterSomaReferenciasPessoa with a SomaReferenciasPessoa for one person, using a query
 * that CountDependentsFactory<Pessoa, IdentidadePessoa, SomaReferenciasPessoa> creates once at
 * construction. Handle turns the request's Identidade into an IdentidadePessoa, the query's input
 * type, and returns the query's task unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class ConsultaObterSomaReferenciasPessoa : QueryHandler<ObterSomaReferenciasPessoa, SomaReferenciasPessoa>
    {
        /// <summary>
        /// Keyed on IdentidadePessoa, so callers must supply the wrapped id, not a bare int.
        /// </summary>
        private readonly RepositoryQuery<IdentidadePessoa, SomaReferenciasPessoa> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasPessoa(
            CountDependentsFactory<Pessoa, IdentidadePessoa, SomaReferenciasPessoa> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasPessoa> Handle(ObterSomaReferenciasPessoa request, CancellationToken cancellationToken)
        {
            return calcularReferenciasQuery.Execute(new IdentidadePessoa(request.Identidade), cancellationToken);
        }
    }
}
