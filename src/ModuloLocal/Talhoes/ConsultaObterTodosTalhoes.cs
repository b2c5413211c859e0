/*
 * Serves a paged listing of all fields by adapting a joined find-all query into one that takes an
 * ObterPagina and returns a PaginaResultado; the adapted query is built once in the constructor
 * and shared by every call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
  internal sealed class ConsultaObterTodosTalhoes
    : QueryHandler<ObterTodosTalhoes, PaginaResultado<Talhao>>
  {
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<Talhao>> findQuery;

    public ConsultaObterTodosTalhoes(FindAllJoinedFactory<Talhao> findFactory)
    {
      findQuery = ConverteParaPaginacao(findFactory.Create());
    }

    public async Task<PaginaResultado<Talhao>> Handle(
      ObterTodosTalhoes request, CancellationToken cancellationToken)
    {
      // The request is passed as-is as the page request, so ObterTodosTalhoes must convert to
      // ObterPagina, and its page fields drive the query.
      return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
    }
  }
}
