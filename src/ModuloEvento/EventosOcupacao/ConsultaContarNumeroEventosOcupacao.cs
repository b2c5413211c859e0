/*
 * Answers a request for the total number of EventoOcupacao records. The count query comes once
 * from the injected CountAllFactory and is reused on every call.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaContarNumeroEventosOcupacao : QueryHandler<ContarNumeroEventosOcupacao, long>
    {
        /// <summary>
        /// This query is held for the handler's lifetime and shared by all Handle calls.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEventosOcupacao(CountAllFactory<EventoOcupacao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroEventosOcupacao request, CancellationToken cancellationToken)
        {
            // The input type is Void, so only the cancellation token is passed and the request's
            // contents are ignored.
            return this.countQuery.Execute(cancellationToken);
        }
    }
}
