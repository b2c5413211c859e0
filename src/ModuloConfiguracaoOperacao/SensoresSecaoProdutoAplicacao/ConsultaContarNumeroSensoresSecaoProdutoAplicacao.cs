/*
 * Answers a count request for sensor section records by running a count-all repository query. The
 * query is built once in the constructor. The request carries no filter and Handle never reads it,
 * so each call returns the total count.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class ConsultaContarNumeroSensoresSecaoProdutoAplicacao : QueryHandler<ContarNumeroSensoresSecaoProdutoAplicacao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSensoresSecaoProdutoAplicacao(CountAllFactory<SensorSecaoProdutoAplicacao> countAllFactory)
        {
            // The query is created once per handler instance, in this readonly field. Each Handle
            // call reuses it without doing any setup of its own.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroSensoresSecaoProdutoAplicacao request, CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
