/*
 * Answers a request for the total number of EventoManutencao records. It builds a count query once
 * from the injected CountAllFactory and reuses it on every call.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaContarNumeroEventosManutencao : QueryHandler<ContarNumeroEventosManutencao, long>
    {
        /// <summary>
        /// The query is built once per handler instance. Every Handle call runs this same object
        /// instead of asking the factory again.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEventosManutencao(CountAllFactory<EventoManutencao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroEventosManutencao request, CancellationToken cancellationToken)
        {
            // The query's input type is Void, so Execute takes only the cancellation token and
            // reads nothing from the request.
            return this.countQuery.Execute(cancellationToken);
        }
    }
}
