/*
 * Counts every SecaoProdutoAplicacao record in answer to a ContarNumeroSecoesProdutoAplicacao
 * request. The constructor builds the count query once from the injected factory, and each Handle
 * call reuses that query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class ConsultaContarNumeroSecoesProdutoAplicacao
        : QueryHandler<ContarNumeroSecoesProdutoAplicacao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSecoesProdutoAplicacao(CountAllFactory<SecaoProdutoAplicacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroSecoesProdutoAplicacao request,
                                 CancellationToken cancellationToken)
        {
            // The request carries nothing this handler reads. The count task is returned as is,
            // without awaiting, so any failure or cancellation reaches the caller through that
            // task.
            return countQuery.Execute(cancellationToken);
        }
    }
}
