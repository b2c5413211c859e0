/*
 * Fetches a single SecaoProdutoAplicacao by its numeric identity. The constructor creates the
 * find-one query once from the injected factory. Each Handle call wraps the request's identity
 * value and runs that query.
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
    internal sealed class ConsultaObterSecaoProdutoAplicacao
        : QueryHandler<ObterSecaoProdutoAplicacao, SecaoProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeSecaoProdutoAplicacao, SecaoProdutoAplicacao> findOneQuery;

        public ConsultaObterSecaoProdutoAplicacao(FindOneFactory<SecaoProdutoAplicacao, IdentidadeSecaoProdutoAplicacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<SecaoProdutoAplicacao> Handle(ObterSecaoProdutoAplicacao request,
                                                        CancellationToken cancellationToken)
        {
            // request.Identidade is wrapped in IdentidadeSecaoProdutoAplicacao because the query
            // takes that type as its parameter. ConfigureAwait(false) lets the continuation run
            // without returning to the caller's synchronization context. What comes back for an
            // identity that matches no row depends on the repository query.
            return await
                findOneQuery.Execute(new IdentidadeSecaoProdutoAplicacao(request.Identidade),
                                     cancellationToken)
                            .ConfigureAwait(false);
        }
    }
}
