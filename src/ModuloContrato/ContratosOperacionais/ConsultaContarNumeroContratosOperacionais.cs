/*
 * Answers a request for the total number of operational contracts by running a count query built
 * once, in the constructor, from a count-all factory for ContratoOperacional. The request carries
 * no filter, so Handle ignores it and passes on only the cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaContarNumeroContratosOperacionais : QueryHandler<ContarNumeroContratosOperacionais, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroContratosOperacionais(CountAllFactory<ContratoOperacional> countAllFactory)
        {
            // The query is built once per handler instance, and its input type is Void, so Execute
            // needs nothing but the token.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroContratosOperacionais request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
