/*
 * Loads one fleet-activity link by its two-part key. Handle builds an IdentidadeFrotaAtividade
 * from the request's fleet and activity ids, in the order the constructor takes them. It then runs
 * the find-one joined query created once at construction.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class ConsultaObterFrotaAtividade : QueryHandler<ObterFrotaAtividade, FrotaAtividade>
    {
        private readonly RepositoryQuery<IdentidadeFrotaAtividade, FrotaAtividade> findOneQuery;

        public ConsultaObterFrotaAtividade(FindOneJoinedFactory<FrotaAtividade, IdentidadeFrotaAtividade> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<FrotaAtividade> Handle(ObterFrotaAtividade request, CancellationToken cancellationToken)
        {
            // Swapping the two arguments would still compile, since both are int, but would look
            // up a different pair.
            return await findOneQuery.Execute(new IdentidadeFrotaAtividade(request.Frota, request.Atividade), cancellationToken).ConfigureAwait(false);
        }
    }
}
