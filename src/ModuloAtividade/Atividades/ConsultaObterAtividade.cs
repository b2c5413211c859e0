/*
 * Loads a single activity by id. The find-one joined query is created once at construction and
 * reused. Each Handle call wraps the requested number in an IdentidadeAtividade, which the query
 * takes as its key.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaObterAtividade : QueryHandler<ObterAtividade, Atividade>
    {
        private readonly RepositoryQuery<IdentidadeAtividade, Atividade> findOneQuery;

        public ConsultaObterAtividade(
                FindOneJoinedFactory<Atividade, IdentidadeAtividade> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Atividade> Handle(ObterAtividade request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation run without going back to the caller's
            // synchronization context.
            return await findOneQuery.Execute(new IdentidadeAtividade(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
