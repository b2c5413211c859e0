/*
 * Answers a ContarNumeroTurnos query with the number of Turno records. The count query is built
 * once in the constructor and reused for every request, and nothing in the request object reaches
 * it.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaContarNumeroTurnos : QueryHandler<ContarNumeroTurnos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTurnos(CountAllFactory<Turno> countAllFactory)
        {
            // The factory is called once here, so each Handle call only executes the query that
            // was already built.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTurnos request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
