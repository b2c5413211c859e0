/*
 * Loads a single EventoManutencao by its integer identity. The request's Identidade is wrapped in
 * IdentidadeEventoManutencao, which is the key type of the find-one query built once from a
 * FindOneJoinedFactory.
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

    internal sealed class ConsultaObterEventoManutencao : QueryHandler<ObterEventoManutencao, EventoManutencao>
    {
        private readonly RepositoryQuery<IdentidadeEventoManutencao, EventoManutencao> findOneQuery;

        public ConsultaObterEventoManutencao(FindOneJoinedFactory<EventoManutencao, IdentidadeEventoManutencao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<EventoManutencao> Handle(ObterEventoManutencao request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation resume without the caller's
            // synchronization context. Whatever the query returns for this key is passed back
            // unchanged.
            return await this.findOneQuery.Execute(new IdentidadeEventoManutencao(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
