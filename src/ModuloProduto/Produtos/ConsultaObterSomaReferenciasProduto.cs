/*
 * Returns the reference totals for one product: Handle wraps the request's identity in an
 * IdentidadeProduto and passes it to a query built once from CountDependentsFactory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    sealed class ConsultaObterSomaReferenciasProduto 
        : QueryHandler<ObterSomaReferenciasProduto, SomaReferenciasProduto>
    {
        /// <summary>
        /// Created in the constructor and shared by every Handle call on this instance; its result
        /// type is the SomaReferenciasProduto returned to the caller.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeProduto, SomaReferenciasProduto> calcularReferenciasQuery;
        
        public ConsultaObterSomaReferenciasProduto(CountDependentsFactory<Produto, IdentidadeProduto, SomaReferenciasProduto> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();   
        }
        
        public Task<SomaReferenciasProduto> Handle(ObterSomaReferenciasProduto request, CancellationToken cancellationToken)
        {
            // The target-typed new builds an IdentidadeProduto from request.Identidade, since that
            // is the query's input type.
            return calcularReferenciasQuery.Execute(new(request.Identidade), cancellationToken);
        }
    }
}
