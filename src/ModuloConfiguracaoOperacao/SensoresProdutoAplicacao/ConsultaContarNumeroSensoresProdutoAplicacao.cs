/*
 * Counts every stored SensorProdutoAplicacao record: a count-all repository query is obtained from
 * the factory once at construction, then executed on each Handle call with only the cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ConsultaContarNumeroSensoresProdutoAplicacao : QueryHandler<ContarNumeroSensoresProdutoAplicacao, long>
    {
        /// <summary>
        /// Input type Void means the count takes no filter; the same query object serves every
        /// request.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSensoresProdutoAplicacao(CountAllFactory<SensorProdutoAplicacao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// No field of the request is read.
        /// </summary>
        public Task<long> Handle(ContarNumeroSensoresProdutoAplicacao request, CancellationToken cancellationToken) =>
            this.countQuery.Execute(cancellationToken);
    }
}
