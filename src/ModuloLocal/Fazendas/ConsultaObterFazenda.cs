/*
 * Loads one farm by its numeric identity: the request's Identidade is wrapped in IdentidadeFazenda
 * and passed to a query built once from a joined find-one factory and reused by each call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class ConsultaObterFazenda
    : QueryHandler<ObterFazenda, Fazenda>
  {
    private readonly RepositoryQuery<IdentidadeFazenda, Fazenda> findOneQuery;

    public ConsultaObterFazenda(FindOneJoinedFactory<Fazenda, IdentidadeFazenda> findOneFactory)
    {
      findOneQuery = findOneFactory.Create();
    }
    
    public async Task<Fazenda> Handle(
      ObterFazenda request, CancellationToken cancellationToken)
    {
      // ConfigureAwait(false) lets the continuation run without returning to the caller's
      // synchronization context.
      return await findOneQuery.Execute(new IdentidadeFazenda(request.Identidade), cancellationToken).ConfigureAwait(false);
    }
  }
}
