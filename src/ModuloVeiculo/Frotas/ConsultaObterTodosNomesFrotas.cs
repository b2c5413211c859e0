/*
 * Returns one page of fleet names for an ObterTodosNomesFrotas request. The constructor takes the
 * find-all-names query for NomeFrota from the injected factory and converts it to a paged query
 * once. Each Handle call runs that query with the request as the page description.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterTodosNomesFrotas
        : QueryHandler<ObterTodosNomesFrotas, PaginaResultado<NomeFrota>>
    {
        /// <summary>
        /// Keeps the paged form of the names query, which takes ObterPagina and returns
        /// PaginaResultado&lt;NomeFrota&gt;.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeFrota>> findNamesQuery;

        public ConsultaObterTodosNomesFrotas(FindAllNamesFactory<NomeFrota> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeFrota>();
        }

        public Task<PaginaResultado<NomeFrota>> Handle(ObterTodosNomesFrotas request,
            CancellationToken cancellationToken)
        {
            // The request itself serves as the ObterPagina input, so its paging values select the
            // rows.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
