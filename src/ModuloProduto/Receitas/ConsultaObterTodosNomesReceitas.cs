/*
 * Returns a page of recipe names by delegating to a find-all-names query that is adapted to paging
 * once in the constructor. The request object is passed straight through as the page request, so
 * ObterTodosNomesReceitas must convert to ObterPagina. The query's task is returned without
 * awaiting.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterTodosNomesReceitas :
        QueryHandler<ObterTodosNomesReceitas, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.NomeReceita>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.NomeReceita>> findNamesQuery;

        public ConsultaObterTodosNomesReceitas(
            FindAllNamesFactory<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.NomeReceita> findAllNamesFactory)
        {
            // The paging adapter is applied here once, so every request reuses the same adapted
            // query instead of wrapping it on each call.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.NomeReceita>>
            Handle(
                ObterTodosNomesReceitas request,
                CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
