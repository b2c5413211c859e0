/*
 * Handles ObterSomaReferenciasTalhao by running a query that CountDependentsFactory builds once at
 * construction. The query is keyed by an IdentidadeTalhao made from the request's Identidade and
 * returns the SomaReferenciasTalhao it yields.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;

using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaObterSomaReferenciasTalhao : QueryHandler<ObterSomaReferenciasTalhao, SomaReferenciasTalhao>
    {
        public ConsultaObterSomaReferenciasTalhao(CountDependentsFactory<Talhao, IdentidadeTalhao, SomaReferenciasTalhao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTalhao> Handle(ObterSomaReferenciasTalhao request, CancellationToken cancellationToken)
        {
            // A fresh key is built for each request. The task is returned directly, so any
            // exception from the query reaches whoever awaits it.
            return calcularReferenciasQuery.Execute(new IdentidadeTalhao(request.Identidade), cancellationToken);
        }

        private readonly RepositoryQuery<IdentidadeTalhao, SomaReferenciasTalhao> calcularReferenciasQuery;
    }
}
