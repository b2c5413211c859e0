/*
 * Fetches one activity type by its number. The request's Identidade is wrapped in an
 * IdentidadeTipoAtividade and passed to a find-one query built once from the injected factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaObterTipoAtividade : QueryHandler<ObterTipoAtividade, Dados.TipoAtividade>
    {
        private readonly RepositoryQuery<IdentidadeTipoAtividade, Dados.TipoAtividade> findOneQuery;

        public ConsultaObterTipoAtividade(FindOneFactory<Dados.TipoAtividade, IdentidadeTipoAtividade> findOneFactory) =>
            findOneQuery = findOneFactory.Create();

        /// <summary>
        /// Uses the plain FindOneFactory rather than the joined one used for recipe operations.
        /// ConfigureAwait(false) lets the continuation run without the captured context, and the
        /// result is whatever the query yields.
        /// </summary>
        public async Task<Dados.TipoAtividade> Handle(ObterTipoAtividade request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeTipoAtividade(request.Identidade), cancellationToken).ConfigureAwait(false);
    }
}
