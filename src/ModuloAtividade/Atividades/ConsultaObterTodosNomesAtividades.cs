/*
 * Handles ObterTodosNomesAtividades by returning one page of NomeAtividade values, each an
 * activity id with its name. The names query comes from the factory and is adapted to paged input
 * and output by ConverteParaPaginacao in the constructor. It is kept in a readonly field and
 * reused by every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
  internal sealed class ConsultaObterTodosNomesAtividades
    : QueryHandler<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.ObterTodosNomesAtividades,
      PaginaResultado<Dados.NomeAtividade>>
  {
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.NomeAtividade>> findNamesQuery;
    public ConsultaObterTodosNomesAtividades(
      FindAllNamesFactory<Dados.NomeAtividade> findAllNamesFactory) =>
      findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// The request is handed over as the ObterPagina argument unchanged, so its paging values
    /// choose the page.
    /// </summary>
    public Task<PaginaResultado<Dados.NomeAtividade>> Handle(
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.ObterTodosNomesAtividades request,
      CancellationToken cancellationToken) =>
      findNamesQuery.Execute(request, cancellationToken);
  }
}
