/*
 * Returns one page of full sensor section records. The constructor takes the find-all-joined query
 * from its factory and wraps it with ConverteParaPaginacao. Handle then passes the request itself
 * as the page parameters. It follows the same pattern as the name listing, but yields whole
 * records instead of names.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class ConsultaObterTodosSensoresSecaoProdutoAplicacao : QueryHandler<ObterTodosSensoresSecaoProdutoAplicacao, PaginaResultado<SensorSecaoProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorSecaoProdutoAplicacao>> findSensorSecaoProdutoAplicacaoQuery;

        public ConsultaObterTodosSensoresSecaoProdutoAplicacao(FindAllJoinedFactory<SensorSecaoProdutoAplicacao> findAllSensorSecaoProdutoAplicacaoFactory)
        {
            // The factory's query is converted to its paged form only once. The handler keeps no
            // other state, so every request goes through this one query object.
            findSensorSecaoProdutoAplicacaoQuery = findAllSensorSecaoProdutoAplicacaoFactory.Create().ConverteParaPaginacao<SensorSecaoProdutoAplicacao>();
        }

        public Task<PaginaResultado<SensorSecaoProdutoAplicacao>> Handle(ObterTodosSensoresSecaoProdutoAplicacao request, CancellationToken cancellationToken) => findSensorSecaoProdutoAplicacaoQuery.Execute(request, cancellationToken);
    }
}
