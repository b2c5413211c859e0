/*
 * Returns a page of product type names through a find-all-names query that is adapted to paging
 * once in the constructor and then reused. Handle passes the request itself as the page request,
 * so ObterTodosNomesTiposProduto must convert to ObterPagina. The query's task is returned without
 * awaiting.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterTodosNomesTiposProduto :
        QueryHandler<ObterTodosNomesTiposProduto, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.NomeTipoProduto>>
    {
        /// <summary>
        /// Result items are NomeTipoProduto rather than the TipoProduto records returned by the
        /// other product type handlers.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.NomeTipoProduto>> findNamesQuery;

        public ConsultaObterTodosNomesTiposProduto(
            FindAllNamesFactory<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.NomeTipoProduto> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.NomeTipoProduto>> Handle(
            ObterTodosNomesTiposProduto request,
            CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
