/*
 * Answers an ObterSomaReferenciasTipoProduto request with a SomaReferenciasTipoProduto for one
 * product type. The constructor gets a count-dependents query from the injected factory once,
 * keyed by IdentidadeTipoProduto. Each Handle call wraps the request's raw identity in that key
 * type and runs the query.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterSomaReferenciasTipoProduto
        : QueryHandler<ObterSomaReferenciasTipoProduto, SomaReferenciasTipoProduto>
    {
        /// <summary>
        /// The key type is IdentidadeTipoProduto rather than a bare int, so callers must wrap the
        /// id first.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeTipoProduto, SomaReferenciasTipoProduto> calcularReferenciasQuery;


        public ConsultaObterSomaReferenciasTipoProduto(
            CountDependentsFactory<TipoProduto, IdentidadeTipoProduto, SomaReferenciasTipoProduto>
                obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTipoProduto> Handle(ObterSomaReferenciasTipoProduto request,
            CancellationToken cancellationToken)
        {
            // A new key is built from request.Identidade on every call; the request object itself
            // never reaches the query.
            return calcularReferenciasQuery.Execute(new IdentidadeTipoProduto(request.Identidade), cancellationToken);
        }
    }
}
