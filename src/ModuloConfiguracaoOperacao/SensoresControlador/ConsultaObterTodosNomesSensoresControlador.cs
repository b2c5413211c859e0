/*
 * Lists controller-sensor names one page at a time. A find-all-names query is adapted into a
 * paginated one when the handler is constructed, and each request is forwarded as the page to
 * read.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class ConsultaObterTodosNomesSensoresControlador : QueryHandler<ObterTodosNomesSensoresControlador,
        PaginaResultado<NomeSensorControlador>>
    {
        /// <summary>
        /// Takes a page description and returns a PaginaResultado of controller-sensor name
        /// entries.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSensorControlador>> findNamesQuery;

        public ConsultaObterTodosNomesSensoresControlador(FindAllNamesFactory<NomeSensorControlador> findAllNamesFactory)
        {
            // Pagination is added once here, so Handle only executes the query.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed as the ObterPagina argument, so its page settings decide which
        /// names come back.
        /// </summary>
        public Task<PaginaResultado<NomeSensorControlador>> Handle(ObterTodosNomesSensoresControlador request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
