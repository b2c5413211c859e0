/*
 * Lists activity type names page by page. A find-all-names query from the injected factory is
 * converted once with ConverteParaPaginacao into a query from ObterPagina to a PaginaResultado of
 * NomeTipoAtividade, and each request is run through it.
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

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaObterTodosNomesTiposAtividade
        : QueryHandler<ObterTodosNomesTiposAtividade, PaginaResultado<NomeTipoAtividade>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoAtividade>> findNamesQuery;

        /// <summary>
        /// Doing the conversion in the constructor means every Handle call shares one paged query
        /// instance.
        /// </summary>
        public ConsultaObterTodosNomesTiposAtividade(FindAllNamesFactory<NomeTipoAtividade> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is handed over as the ObterPagina argument, so its page settings select the
        /// slice that is returned.
        /// </summary>
        public Task<PaginaResultado<NomeTipoAtividade>> Handle(
            ObterTodosNomesTiposAtividade request,
            CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
