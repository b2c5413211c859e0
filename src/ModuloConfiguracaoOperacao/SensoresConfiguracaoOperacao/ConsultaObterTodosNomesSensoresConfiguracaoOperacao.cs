/*
 * Serves a paged list of operation-configuration sensor names. A find-all-names query from the
 * factory is wrapped into a paginated query once in the constructor, and each request is handed to
 * it as the page description.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class ConsultaObterTodosNomesSensoresConfiguracaoOperacao : QueryHandler<ObterTodosNomesSensoresConfiguracaoOperacao,
        PaginaResultado<NomeSensorConfiguracaoOperacao>>
    {
        /// <summary>
        /// The input is an ObterPagina page description and the output is a PaginaResultado of name
        /// entries.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSensorConfiguracaoOperacao>> findNamesQuery;

        public ConsultaObterTodosNomesSensoresConfiguracaoOperacao(FindAllNamesFactory<NomeSensorConfiguracaoOperacao> findAllNamesFactory)
        {
            // ConverteParaPaginacao adapts the factory's query so that it takes an ObterPagina and
            // returns a PaginaResultado; applying it once here leaves Handle with nothing to
            // convert.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request object itself is passed as the page argument, so the request type must be
        /// usable as an ObterPagina for this to compile.
        /// </summary>
        public Task<PaginaResultado<NomeSensorConfiguracaoOperacao>> Handle(ObterTodosNomesSensoresConfiguracaoOperacao request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
