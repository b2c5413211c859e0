/*
 * Answers the request for all implement names one page at a time. The constructor builds the
 * repository query once from the injected factory and wraps it for paging. Each call to Handle
 * then reuses that same query with the incoming request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class ConsultaObterTodosNomesImplementos : QueryHandler<ObterTodosNomesImplementos, PaginaResultado<NomeImplemento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeImplemento>> findNamesQuery;

        public ConsultaObterTodosNomesImplementos(FindAllNamesFactory<NomeImplemento> findAllNamesFactory)
        {
            // The factory's query is converted so that it takes an ObterPagina. Handle passes its
            // request straight in as that paging argument, so the request's page values decide
            // which names come back.
            findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeImplemento>> Handle(ObterTodosNomesImplementos request, CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
