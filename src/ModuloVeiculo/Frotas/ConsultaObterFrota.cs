/*
 * Answers an ObterFrota request with one Frota. The request's Identidade is wrapped in an
 * IdentidadeFrota key and passed to a find-one query created once from the injected factory.
 */
using Solribex.Infrastructure.Database.RepositoryServicing;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterFrota : QueryHandler<ObterFrota, Frota>
    {
        private readonly RepositoryQuery<IdentidadeFrota, Frota> findOneQuery;

        public ConsultaObterFrota(FindOneFactory<Frota, IdentidadeFrota> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }
        public async Task<Frota> Handle(ObterFrota request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context. The found Frota is returned exactly as the query gives it.
            return await findOneQuery.Execute(new IdentidadeFrota(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
