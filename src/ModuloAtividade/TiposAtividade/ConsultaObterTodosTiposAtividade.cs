/*
 * Lists full activity types page by page, using the same pattern as the names listing but with a
 * plain find-all factory for TipoAtividade. The query is converted to a paged form once, and each
 * request runs through it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaObterTodosTiposAtividade
        : QueryHandler<ObterTodosTiposAtividade, PaginaResultado<Dados.TipoAtividade>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.TipoAtividade>> findTipoAtividadeQuery;

        public ConsultaObterTodosTiposAtividade(
            FindAllFactory<Dados.TipoAtividade> findAllTipoAtividadeFactory)
        {
            // The conversion to a paged query happens only here, and Handle never rebuilds it.
            findTipoAtividadeQuery = findAllTipoAtividadeFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed directly as the ObterPagina input, so its paging values decide
        /// which activity types come back. The cancellation token is forwarded unchanged.
        /// </summary>
        public Task<PaginaResultado<Dados.TipoAtividade>> Handle(
            ObterTodosTiposAtividade request,
            CancellationToken cancellationToken) => findTipoAtividadeQuery.Execute(request, cancellationToken);
    }
}
