/*
 * Returns one page of device names for an ObterTodosNomesDispositivos request. The constructor
 * builds a find-all-names query from the injected factory and turns it into a paged query over
 * NomeDispositivo. Handle passes the request in as the page description and returns the query's
 * task.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class ConsultaObterTodosNomesDispositivos
        : QueryHandler<ObterTodosNomesDispositivos, PaginaResultado<NomeDispositivo>>
    {
        /// <summary>
        /// Holds the names-only query after the paging conversion; it is built once and reused.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeDispositivo>> findNamesQuery;

        public ConsultaObterTodosNomesDispositivos(FindAllNamesFactory<NomeDispositivo> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeDispositivo>();
        }

        public Task<PaginaResultado<NomeDispositivo>> Handle(ObterTodosNomesDispositivos request,
            CancellationToken cancellationToken)
        {
            // The request is used as the ObterPagina input, so the page it asks for is the page
            // returned.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
