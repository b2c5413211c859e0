/*
 * Returns one page of all tactical contracts. A joined find-all query for ContratoTatico is made
 * in the constructor and converted to paging, so each call takes an ObterPagina and yields a
 * PaginaResultado. Handle passes the request straight through as the page argument and returns the
 * query's task unawaited.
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
    internal sealed class ConsultaObterTodosContratosTaticos : QueryHandler<ObterTodosContratosTaticos, PaginaResultado<ContratoTatico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ContratoTatico>> findContratoTaticoQuery;

        public ConsultaObterTodosContratosTaticos(FindAllJoinedFactory<ContratoTatico> findAllContratoTaticoFactory)
        {
            // The query is built once per instance, so every call reuses the same paged query.
            findContratoTaticoQuery = findAllContratoTaticoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<ContratoTatico>> Handle(ObterTodosContratosTaticos request, CancellationToken cancellationToken)
        {
            return findContratoTaticoQuery.Execute(request, cancellationToken);
        }
    }
}
