/*
 * Answers a ContarNumeroTiposProduto request with the total number of TipoProduto records as a
 * long. The constructor asks the injected factory for a count-all query once, and every Handle
 * call runs that same query object.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaContarNumeroTiposProduto
        : QueryHandler<ContarNumeroTiposProduto, long>
    {
        /// <summary>
        /// Void as the input type means this query takes no parameters.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposProduto(CountAllFactory<TipoProduto> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposProduto request, CancellationToken cancellationToken)
        {
            // Nothing in the request is read; only the cancellation token is passed on to the
            // query.
            return countQuery.Execute(cancellationToken);
        }
    }
}
