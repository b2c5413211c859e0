/*
 * Returns the SomaReferenciasOperacao for one Operacao from a CountDependentsFactory query. The
 * constructor builds the query once, and each Handle call reuses it with the request's Identidade
 * wrapped as an IdentidadeOperacao.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterSomaReferenciasOperacao :
                QueryHandler<ObterSomaReferenciasOperacao, SomaReferenciasOperacao>
    {
        /// <summary>
        /// SomaReferenciasOperacao is the type that SomaReferenciasOperacaoDatabaseAdapter builds:
        /// an operation id followed by four int64 counts.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeOperacao, SomaReferenciasOperacao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasOperacao(
                    CountDependentsFactory<Operacao, IdentidadeOperacao, SomaReferenciasOperacao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// The task is passed back without awaiting.
        /// </summary>
        public Task<SomaReferenciasOperacao> Handle(ObterSomaReferenciasOperacao request, CancellationToken cancellationToken) =>
                    calcularReferenciasQuery.Execute(new IdentidadeOperacao(request.Identidade), cancellationToken);
    }
}
