/*
 * Counts the references to one application product by wrapping the request's Identidade in
 * IdentidadeProdutoAplicacao and running a dependents-count query. The query is built once from
 * the factory and reused by each Handle call on the instance.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConsultaObterSomaReferenciasProdutoAplicacao
        : QueryHandler<ObterSomaReferenciasProdutoAplicacao, SomaReferenciasProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeProdutoAplicacao, SomaReferenciasProdutoAplicacao> calcularReferenciasQuery;
        public ConsultaObterSomaReferenciasProdutoAplicacao(CountDependentsFactory<ProdutoAplicacao, IdentidadeProdutoAplicacao, SomaReferenciasProdutoAplicacao> obterSomaReferenciasFactory)
        {
            // Created once per handler instance and reused by every Handle call.
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        public Task<SomaReferenciasProdutoAplicacao> Handle(ObterSomaReferenciasProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // The raw int Identidade is wrapped here because the query's parameter type is
            // IdentidadeProdutoAplicacao; the task is returned without awaiting it.
            return calcularReferenciasQuery.Execute(new IdentidadeProdutoAplicacao(request.Identidade), cancellationToken);
        }
    }
}
