/*
 * Handles ObterSomaReferenciasMissao with a query that CountDependentsFactory builds once at
 * construction. The query is keyed by an IdentidadeMissao made from the request's three ids. It
 * returns a SomaReferenciasMissao, which SomaReferenciasMissaoDatabaseAdapter builds from a result
 * row.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;

using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaObterSomaReferenciasMissao : QueryHandler<ObterSomaReferenciasMissao, SomaReferenciasMissao>
    {
        public ConsultaObterSomaReferenciasMissao(CountDependentsFactory<Missao, IdentidadeMissao, SomaReferenciasMissao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasMissao> Handle(ObterSomaReferenciasMissao request, CancellationToken cancellationToken)
        {
            // All three ids are int, so passing them in the wrong order would still compile. The
            // order must stay order service, operation, field.
            return calcularReferenciasQuery.Execute(new IdentidadeMissao(request.IdentidadeOrdemServico, request.IdentidadeOperacao, request.IdentidadeTalhao), cancellationToken);
        }

        private readonly RepositoryQuery<IdentidadeMissao, SomaReferenciasMissao> calcularReferenciasQuery;
    }
}
