/*
 * Serves a paged list of strategic contract names. The constructor builds a names-only find-all
 * query from the injected factory and wraps it once with ConverteParaPaginacao into a query that
 * takes ObterPagina. Each Handle call passes the request to it as the page description and returns
 * the resulting PaginaResultado unchanged.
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
    internal sealed class ConsultaObterTodosNomesContratosEstrategicos : QueryHandler<ObterTodosNomesContratosEstrategicos, PaginaResultado<NomeContratoEstrategico>>
    {
        private readonly
            RepositoryQuery<ObterPagina, PaginaResultado<NomeContratoEstrategico>>
            findNamesQuery;

        public ConsultaObterTodosNomesContratosEstrategicos(
            FindAllNamesFactory<NomeContratoEstrategico> findAllNamesFactory)
        {
            // This follows the same wrapping pattern as the full-contract and operational-name
            // handlers. Keep the generic argument equal to NomeContratoEstrategico so the paged
            // result type matches the field.
            findNamesQuery = findAllNamesFactory
                .Create()
                .ConverteParaPaginacao<NomeContratoEstrategico>();
        }

        public Task<PaginaResultado<NomeContratoEstrategico>> Handle(ObterTodosNomesContratosEstrategicos request,
            CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
