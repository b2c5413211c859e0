/*
 * Returns the SomaReferenciasImplemento for one Implemento from a CountDependentsFactory query
 * built once in the constructor. Handle turns the request's Identidade into the
 * IdentidadeImplemento key that the query takes.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class ConsultaObterSomaReferenciasImplemento :
                QueryHandler<ObterSomaReferenciasImplemento, SomaReferenciasImplemento>
    {
        /// <summary>
        /// The factory's three type arguments set both what Execute accepts and what this handler
        /// returns. Changing any one of them changes the query's key or result type.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeImplemento, SomaReferenciasImplemento> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasImplemento(
                    CountDependentsFactory<Implemento, IdentidadeImplemento, SomaReferenciasImplemento> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// Hands back the query's task directly rather than awaiting it.
        /// </summary>
        public Task<SomaReferenciasImplemento> Handle(ObterSomaReferenciasImplemento request, CancellationToken cancellationToken) =>
                    calcularReferenciasQuery.Execute(new IdentidadeImplemento(request.Identidade), cancellationToken);
    }
}
