/*
 * Returns one page of tactical-contract names rather than full contracts. A find-all-names query
 * for NomeContratoTatico is made once in the constructor and converted to paging. Handle forwards
 * the request as the ObterPagina argument and returns the query's task directly.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterTodosNomesContratosTaticos : QueryHandler<ObterTodosNomesContratosTaticos, PaginaResultado<NomeContratoTatico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeContratoTatico>> findNamesQuery;

        public ConsultaObterTodosNomesContratosTaticos(FindAllNamesFactory<NomeContratoTatico> findAllNamesFactory)
        {
            // Paging wraps the query once here, so the request's page fields are the only inputs
            // that change from call to call.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeContratoTatico>> Handle(ObterTodosNomesContratosTaticos request, CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
