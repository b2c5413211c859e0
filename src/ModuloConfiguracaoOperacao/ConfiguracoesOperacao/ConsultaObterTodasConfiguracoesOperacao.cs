/*
 * Serves paged lists of operation configurations. A find-all-joined query is turned into a paged
 * query once, in the constructor, and every request is handed to it unchanged.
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
    internal sealed class ConsultaObterTodasConfiguracoesOperacao :
        QueryHandler<ObterTodasConfiguracoesOperacao, PaginaResultado<ConfiguracaoOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ConfiguracaoOperacao>> findConfiguracaoOperacaoQuery;

        public ConsultaObterTodasConfiguracoesOperacao(FindAllJoinedFactory<ConfiguracaoOperacao> findAllConfiguracaoOperacaoFactory)
        {
            // After ConverteParaPaginacao the query takes ObterPagina and returns PaginaResultado,
            // as the field type requires. Doing it here means the conversion runs once, not per
            // request.
            findConfiguracaoOperacaoQuery = findAllConfiguracaoOperacaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<ConfiguracaoOperacao>> Handle(ObterTodasConfiguracoesOperacao request,
            CancellationToken cancellationToken)
        {
            // The request object itself is the ObterPagina argument, so its paging values drive
            // the page returned.
            return findConfiguracaoOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
