/*
 * Serves paged lists of operation configuration names. It has the same shape as the full list, but
 * its query comes from a find-all-names factory and yields NomeConfiguracaoOperacao values.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaObterTodosNomesConfiguracoesOperacao :
    QueryHandler<ObterTodosNomesConfiguracoesOperacao, PaginaResultado<NomeConfiguracaoOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeConfiguracaoOperacao>> findNamesQuery;

        public ConsultaObterTodosNomesConfiguracoesOperacao(
            FindAllNamesFactory<NomeConfiguracaoOperacao> findAllNamesFactory)
        {
            // The conversion to paging happens once here, so each Handle call only executes the
            // stored query.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeConfiguracaoOperacao>> Handle(
            ObterTodosNomesConfiguracoesOperacao request,
            CancellationToken cancellationToken)
        {
            // The request is passed as the ObterPagina argument. As in the other non-async
            // handlers, a synchronous throw from Execute escapes Handle directly.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
