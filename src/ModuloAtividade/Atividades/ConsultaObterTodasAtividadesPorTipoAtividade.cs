/*
 * Handles ObterTodasAtividadesPorTipoAtividade by returning one page of the Atividade records that
 * belong to a given activity type. A joined find-by-parent query is built once and converted to
 * paging. It is typed by the child Atividade, the parent TipoAtividade and the key
 * IdentidadeTipoAtividade. Each request is rebuilt into an ObterPaginaPeloPai that carries the
 * parent key and the page values.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;


namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
  internal sealed class ConsultaObterTodasAtividadesPorTipoAtividade
    : QueryHandler<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.ObterTodasAtividadesPorTipoAtividade, PaginaResultado<Dados.Atividade>>
  {
    private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeTipoAtividade>, PaginaResultado<Dados.Atividade>> findQuery;

    public ConsultaObterTodasAtividadesPorTipoAtividade(FindAllJoinedByParentFactory<Dados.Atividade,
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados.TipoAtividade, IdentidadeTipoAtividade> findFactory)
    {
      findQuery = findFactory.Create().ConverteParaPaginacao();
    }

    /// <summary>
    /// Unlike the other paged handlers, this one does not pass the request through. It wraps the
    /// type id in IdentidadeTipoAtividade and combines it with NumeroPagina and TamanhoPagina. For
    /// example, type 7, page 2 and size 20 become ObterPaginaPeloPai(IdentidadeTipoAtividade(7), 2,
    /// 20).
    /// </summary>
    public async Task<PaginaResultado<Dados.Atividade>> Handle(
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.ObterTodasAtividadesPorTipoAtividade request,
      CancellationToken cancellationToken) =>
      await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeTipoAtividade>(
        new IdentidadeTipoAtividade(request.IdentidadeTipoAtividade),
        request.NumeroPagina, request.TamanhoPagina), cancellationToken).ConfigureAwait(false);
  }
}
