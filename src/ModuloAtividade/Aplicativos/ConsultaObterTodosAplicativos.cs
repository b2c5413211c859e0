/*
 * Handles ObterTodosAplicativos by returning one page of Aplicativo records. The constructor wraps
 * the factory's find-all query once with ConverteParaPaginacao, which changes its input to
 * ObterPagina and its output to PaginaResultado. Handle then runs that paged query with the
 * request.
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
  internal sealed class ConsultaObterTodosAplicativos
    : QueryHandler<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterTodosAplicativos,
      PaginaResultado<Dados.Aplicativo>>
  {
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.Aplicativo>> findAplicativoQuery;

    public ConsultaObterTodosAplicativos(FindAllFactory<Dados.Aplicativo> findAllAplicativoFactory) =>
      findAplicativoQuery = findAllAplicativoFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// The request object itself is passed as the ObterPagina argument, so whatever paging values
    /// it carries select the slice that is returned.
    /// </summary>
    public Task<PaginaResultado<Dados.Aplicativo>> Handle(
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ObterTodosAplicativos request,
      CancellationToken cancellationToken) => findAplicativoQuery.Execute(request, cancellationToken);
  }
}
