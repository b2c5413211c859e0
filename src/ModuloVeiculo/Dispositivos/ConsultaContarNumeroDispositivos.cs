/*
 * Answers a ContarNumeroDispositivos request with the total number of Dispositivo records as a
 * long. A count-all query is created once from the injected factory in the constructor and reused
 * by every Handle call.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class ConsultaContarNumeroDispositivos
        : QueryHandler<ContarNumeroDispositivos, long>
    {
        /// <summary>
        /// The Void input type means the query runs without parameters.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroDispositivos(CountAllFactory<Dispositivo> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroDispositivos request, CancellationToken cancellationToken)
        {
            // The request carries nothing the query uses, so only the cancellation token is
            // forwarded.
            return countQuery.Execute(cancellationToken);
        }
    }
}
