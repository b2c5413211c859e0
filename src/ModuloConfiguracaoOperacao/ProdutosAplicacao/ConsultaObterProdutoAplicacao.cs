/*
 * Answers an ObterProdutoAplicacao request by wrapping the request's Identidade in an
 * IdentidadeProdutoAplicacao. That key is passed to a find-one repository query, which is created
 * once in the constructor and reused.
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
    internal sealed class ConsultaObterProdutoAplicacao : QueryHandler<ObterProdutoAplicacao, ProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeProdutoAplicacao, ProdutoAplicacao> findOneQuery;

        public ConsultaObterProdutoAplicacao(FindOneFactory<ProdutoAplicacao, IdentidadeProdutoAplicacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<ProdutoAplicacao> Handle(ObterProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // A new identity is built on each call. ConfigureAwait(false) resumes without the
            // captured context, and the find-one query decides what comes back when no row
            // matches.
            return await findOneQuery.Execute(new IdentidadeProdutoAplicacao(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
