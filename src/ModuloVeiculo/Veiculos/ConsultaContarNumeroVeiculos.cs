/*
 * Answers a ContarNumeroVeiculos request with the total count of Veiculo records, using a count
 * query created once in the constructor.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaContarNumeroVeiculos : QueryHandler<ContarNumeroVeiculos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroVeiculos(CountAllFactory<Veiculo> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroVeiculos request, CancellationToken cancellationToken)
        {
            // The request's content is not used, because the query takes no input. Its task is
            // returned directly and carries the cancellation token.
            return countQuery.Execute(cancellationToken);
        }
    }
}
