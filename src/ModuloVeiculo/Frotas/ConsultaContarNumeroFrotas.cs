/*
 * Answers a ContarNumeroFrotas request with the total count of Frota records. It uses a count
 * query built once in the constructor and reused for every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaContarNumeroFrotas : QueryHandler<ContarNumeroFrotas, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroFrotas(CountAllFactory<Frota> countAllFactory)
        {
            // Created here once, so each Handle call only runs the query.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroFrotas request, CancellationToken cancellationToken)
        {
            // Nothing in the request is used, because the query takes no input. Its task is
            // returned without awaiting and carries the cancellation token.
            return countQuery.Execute(cancellationToken);
        }
    }
}
