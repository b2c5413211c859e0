using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConsultaObterTodosProdutosAplicacao
        : QueryHandler<ObterTodosProdutosAplicacao, PaginaResultado<ProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ProdutoAplicacao>> findConfiguracaoOperacaoQuery;
        public ConsultaObterTodosProdutosAplicacao(FindAllJoinedFactory<ProdutoAplicacao> findAllConfiguracaoOperacaoFactory)
        {
            findConfiguracaoOperacaoQuery = findAllConfiguracaoOperacaoFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<ProdutoAplicacao>> Handle(ObterTodosProdutosAplicacao request, CancellationToken cancellationToken)
        {
            return findConfiguracaoOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
