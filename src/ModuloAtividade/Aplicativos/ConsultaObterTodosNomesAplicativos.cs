/*
 * Handles ObterTodosNomesAplicativos by returning a page of NomeAplicativo values, each an app id
 * paired with its name. The constructor creates the names query once and adapts it to paging with
 * ConverteParaPaginacao. That query is then reused for every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class ConsultaObterTodosNomesAplicativos
    : QueryHandler<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterTodosNomesAplicativos,
      PaginaResultado<Dados.NomeAplicativo>>
  {
    /// <summary>
    /// Takes ObterPagina, the input type produced by ConverteParaPaginacao, rather than the input
    /// of the raw factory query.
    /// </summary>
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.NomeAplicativo>> findNamesQuery;

    public ConsultaObterTodosNomesAplicativos(FindAllNamesFactory<Dados.NomeAplicativo> findAllNamesFactory) =>
      findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// Passes the request straight through as the page argument.
    /// </summary>
    public Task<PaginaResultado<Dados.NomeAplicativo>> Handle(
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterTodosNomesAplicativos request,
      CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
  }
}
