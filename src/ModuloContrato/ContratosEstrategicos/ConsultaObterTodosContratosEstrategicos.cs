/*
 * Returns one page of strategic contracts with their joined data. The constructor takes the joined
 * find-all query from its factory and adapts it with ConverteParaPaginacao, imported statically
 * from AdaptadorPaginacao, into a query that takes ObterPagina. Handle passes the incoming request
 * straight to that query, so the request itself supplies the paging input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class ConsultaObterTodosContratosEstrategicos : QueryHandler<ObterTodosContratosEstrategicos,
        PaginaResultado<ContratoEstrategico>>
    {
        private readonly
            RepositoryQuery<ObterPagina, PaginaResultado<ContratoEstrategico>>
            findContratoEstrategicoQuery;

        public ConsultaObterTodosContratosEstrategicos(
            FindAllJoinedFactory<ContratoEstrategico> findAllContratoEstrategicoFactory)
        {
            // Adapting the query once here means every call shares the same paged query. The type
            // argument must match the factory's entity type, or the result type would not line up
            // with the field.
            findContratoEstrategicoQuery = findAllContratoEstrategicoFactory
                .Create()
                .ConverteParaPaginacao<ContratoEstrategico>();
        }

        public Task<PaginaResultado<ContratoEstrategico>> Handle(
            ObterTodosContratosEstrategicos request,
            CancellationToken cancellationToken)
        {
            return findContratoEstrategicoQuery.Execute(request, cancellationToken);
        }
    }
}
