/*
 * Handles ObterAplicativo by looking up one Aplicativo by its integer identity. The constructor
 * builds the find-one query once from the factory. Each Handle wraps request.Identidade in an
 * IdentidadeAplicativo, which is the query's key type, and awaits the result.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class ConsultaObterAplicativo
    : QueryHandler<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterAplicativo,
      Dados.Aplicativo>
  {
    private readonly RepositoryQuery<IdentidadeAplicativo, Dados.Aplicativo> findOneQuery;

    public ConsultaObterAplicativo(FindOneFactory<Dados.Aplicativo, IdentidadeAplicativo> findOneFactory) =>
      findOneQuery = findOneFactory.Create();

    /// <summary>
    /// ConfigureAwait(false) keeps the continuation off the caller's synchronization context. What
    /// comes back when no row matches is decided by the query, not here.
    /// </summary>
    public async Task<Dados.Aplicativo> Handle(
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterAplicativo request,
      CancellationToken cancellationToken) =>
      await findOneQuery.Execute(new IdentidadeAplicativo(request.Identidade), cancellationToken).ConfigureAwait(false);
  }
}
