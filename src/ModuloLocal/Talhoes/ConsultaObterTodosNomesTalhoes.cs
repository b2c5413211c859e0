/*
 * Returns one page of NomeTalhao values. ConverteParaPaginacao adapts the name query from
 * FindAllNamesFactory into a query that takes an ObterPagina and yields a PaginaResultado. The
 * adapted query is stored once and reused for every request.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaObterTodosNomesTalhoes : QueryHandler<ObterTodosNomesTalhoes, PaginaResultado<NomeTalhao>>
    {
        public ConsultaObterTodosNomesTalhoes(FindAllNamesFactory<NomeTalhao> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeTalhao>();
        }

        public Task<PaginaResultado<NomeTalhao>> Handle(ObterTodosNomesTalhoes request, CancellationToken cancellationToken)
        {
            // The request object itself is handed over as the ObterPagina argument, so whatever
            // paging data it carries reaches the query unchanged.
            return findNamesQuery.Execute(request, cancellationToken);
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTalhao>> findNamesQuery;
    }
}
