/*
 * Serves a paged list of farm names, using a names-only find-all query wrapped by
 * ConverteParaPaginacao so that it takes an ObterPagina and returns a PaginaResultado of
 * NomeFazenda.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class ConsultaObterTodosNomesFazendas
    : QueryHandler<ObterTodosNomesFazendas, PaginaResultado<NomeFazenda>>
  {
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeFazenda>> findNamesQuery;

    public ConsultaObterTodosNomesFazendas(FindAllNamesFactory<NomeFazenda> findAllNamesFactory)
    {
      findNamesQuery = ConverteParaPaginacao(findAllNamesFactory.Create());
    }

    public Task<PaginaResultado<NomeFazenda>> Handle(
      ObterTodosNomesFazendas request, CancellationToken cancellationToken)
    {
      // The request itself serves as the ObterPagina; the task is returned directly rather than
      // awaited, so faults surface at the caller's await.
      return findNamesQuery.Execute(request, cancellationToken);
    }
  }
}
