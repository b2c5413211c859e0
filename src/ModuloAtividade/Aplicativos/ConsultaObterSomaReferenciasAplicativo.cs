/*
 * Handles ObterSomaReferenciasAplicativo by returning, for one app identity, a count of the
 * records that depend on it. A count-dependents query is created once in the constructor and run
 * for each request with the identity taken from the message. It is typed by the parent Aplicativo,
 * the key IdentidadeAplicativo and the result SomaReferenciasAplicativo.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class ConsultaObterSomaReferenciasAplicativo
    : QueryHandler<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterSomaReferenciasAplicativo,
      Dados.SomaReferenciasAplicativo>
  {
    private readonly RepositoryQuery<IdentidadeAplicativo, Dados.SomaReferenciasAplicativo> calcularReferenciasQuery;

    public ConsultaObterSomaReferenciasAplicativo(
      CountDependentsFactory<Dados.Aplicativo, IdentidadeAplicativo,
        Dados.SomaReferenciasAplicativo> obterSomaReferenciasFactory) =>
      calcularReferenciasQuery = obterSomaReferenciasFactory.Create();

    /// <summary>
    /// Returns the query's task directly without awaiting it, so unlike ConsultaObterAplicativo
    /// there is no async state machine or ConfigureAwait here.
    /// </summary>
    public Task<Dados.SomaReferenciasAplicativo> Handle(
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterSomaReferenciasAplicativo request,
      CancellationToken cancellationToken) =>
      calcularReferenciasQuery.Execute(new IdentidadeAplicativo(request.Identidade), cancellationToken);
  }
}
