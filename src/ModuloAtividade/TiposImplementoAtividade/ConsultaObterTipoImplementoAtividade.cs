/*
 * Fetches one implement-type/activity record by its composite key, using a find-one query that
 * FindOneJoinedFactory builds once in the constructor and every request reuses.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaObterTipoImplementoAtividade
        : QueryHandler<ObterTipoImplementoAtividade, TipoImplementoAtividade>
    {
        private readonly RepositoryQuery<IdentidadeTipoImplementoAtividade, TipoImplementoAtividade> findOneQuery;

        public ConsultaObterTipoImplementoAtividade(FindOneJoinedFactory<TipoImplementoAtividade, IdentidadeTipoImplementoAtividade> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<TipoImplementoAtividade> Handle(ObterTipoImplementoAtividade request, CancellationToken cancellationToken)
        {
            // The request's two integers become IdentidadeTipoImplementoAtividade, which
            // TipoImplementoAtividadeDatabaseAdapter turns into idimplementtype and idactivity
            // parameters. ConfigureAwait(false) lets the continuation run without returning to the
            // caller's synchronization context.
            return await this.findOneQuery.Execute(new IdentidadeTipoImplementoAtividade(request.TipoImplemento, request.Atividade), cancellationToken).ConfigureAwait(false);
        }
    }
}
