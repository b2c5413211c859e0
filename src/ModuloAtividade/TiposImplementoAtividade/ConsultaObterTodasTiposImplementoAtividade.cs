/*
 * Returns one page of implement-type/activity records. The constructor takes the find-all query
 * from a joined factory and wraps it once with ConverteParaPaginacao, giving a query keyed by
 * ObterPagina that yields PaginaResultado. Each request is then executed directly against that
 * wrapped query with the caller's cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaObterTodasTiposImplementoAtividade
        : QueryHandler<ObterTodasTiposImplementoAtividade, PaginaResultado<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados.TipoImplementoAtividade>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados.TipoImplementoAtividade>> findTipoImplementoAtividadeQuery;

        public ConsultaObterTodasTiposImplementoAtividade(FindAllJoinedFactory<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados.TipoImplementoAtividade> findAllTipoImplementoAtividadeFactory)
        {
            // Wrapping happens here rather than on each call, so every request reuses one
            // paginated query instance.
            this.findTipoImplementoAtividadeQuery = findAllTipoImplementoAtividadeFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados.TipoImplementoAtividade>> Handle(ObterTodasTiposImplementoAtividade request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina key, so its own paging data decides
            // which page of records comes back.
            return this.findTipoImplementoAtividadeQuery.Execute(request, cancellationToken);
        }
    }
}
