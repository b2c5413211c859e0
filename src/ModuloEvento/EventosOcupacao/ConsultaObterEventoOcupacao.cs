/*
 * Loads one EventoOcupacao by its integer identity. The request's Identidade is wrapped in
 * IdentidadeEventoOcupacao, the key type of the find-one query built once from a
 * FindOneJoinedFactory.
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

    internal sealed class ConsultaObterEventoOcupacao : QueryHandler<ObterEventoOcupacao, EventoOcupacao>
    {
        private readonly RepositoryQuery<IdentidadeEventoOcupacao, EventoOcupacao> findOneQuery;

        public ConsultaObterEventoOcupacao(FindOneJoinedFactory<EventoOcupacao, IdentidadeEventoOcupacao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<EventoOcupacao> Handle(ObterEventoOcupacao request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) avoids resuming on the caller's context. The query's result
            // for this key is returned as is.
            return await this.findOneQuery.Execute(new IdentidadeEventoOcupacao(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
