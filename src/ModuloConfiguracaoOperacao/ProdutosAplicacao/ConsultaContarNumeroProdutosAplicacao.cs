/*
 * Answers a ContarNumeroProdutosAplicacao request with the total count of ProdutoAplicacao
 * records. The count query is built once from the injected CountAllFactory in the constructor and
 * is reused on every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConsultaContarNumeroProdutosAplicacao : QueryHandler<ContarNumeroProdutosAplicacao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroProdutosAplicacao(CountAllFactory<ProdutoAplicacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroProdutosAplicacao request, CancellationToken cancellationToken)
        {
            // The request carries no filter and is not read; the count runs with only the
            // cancellation token, and its task is returned without being awaited here.
            return countQuery.Execute(cancellationToken);
        }
    }
}
