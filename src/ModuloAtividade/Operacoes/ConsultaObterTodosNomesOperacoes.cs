/*
 * Pages through Operacao names only. AdaptadorPaginacao wraps a FindAllNamesFactory query that
 * yields NomeOperacao items so that it takes an ObterPagina, and Handle passes the request in as
 * that page.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterTodosNomesOperacoes :
                    QueryHandler<ObterTodosNomesOperacoes, PaginaResultado<NomeOperacao>>
    {
        /// <summary>
        /// NomeOperacaoDatabaseAdapter builds each NomeOperacao from just an idoperation and a name
        /// column, far less than a full Operacao row carries.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeOperacao>> findNamesQuery;

        public ConsultaObterTodosNomesOperacoes(FindAllNamesFactory<NomeOperacao> findAllNamesFactory)
        {
            findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        /// <summary>
        /// Returns the query task without awaiting.
        /// </summary>
        public Task<PaginaResultado<NomeOperacao>> Handle(ObterTodosNomesOperacoes request, CancellationToken cancellationToken) =>
                    findNamesQuery.Execute(request, cancellationToken);
    }
}
