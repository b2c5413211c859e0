/*
 * Serves a paged list of the fields belonging to one block. The find-all-by-parent query, typed to
 * Talhao with Bloco as parent and IdentidadeBloco as key, is adapted once in the constructor to
 * accept an ObterPaginaPeloPai and return a PaginaResultado.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
  internal sealed class ConsultaObterTodosTalhoesPorBloco
    : QueryHandler<ObterTodosTalhoesPorBloco, PaginaResultado<Talhao>>
  {
    private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeBloco>, PaginaResultado<Talhao>> findQuery;

    public ConsultaObterTodosTalhoesPorBloco(FindAllJoinedByParentFactory<Talhao, Bloco, IdentidadeBloco> findFactory)
    {
      // The type arguments are given explicitly, fixing the parent key as IdentidadeBloco and the
      // items as Talhao.
      findQuery = ConverteParaPaginacao<IdentidadeBloco, Talhao>(findFactory.Create());
    }

    public async Task<PaginaResultado<Talhao>> Handle(
      ObterTodosTalhoesPorBloco request, CancellationToken cancellationToken)
    {
      // Unlike the unfiltered listing, the request is not passed as-is: its block id, page number
      // and page size are repacked into an ObterPaginaPeloPai.
      return await findQuery.Execute(
        new ObterPaginaPeloPai<IdentidadeBloco>(
          new IdentidadeBloco(request.IdentidadeBloco), request.NumeroPagina, request.TamanhoPagina),
        cancellationToken).ConfigureAwait(false);
    }
  }
}
