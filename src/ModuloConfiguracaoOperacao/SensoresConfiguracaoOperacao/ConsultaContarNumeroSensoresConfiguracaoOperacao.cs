/*
 * Answers the count request for operation-configuration sensors by running a count-all repository
 * query that is built once in the constructor; the request carries nothing the count uses.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class ConsultaContarNumeroSensoresConfiguracaoOperacao : QueryHandler<ContarNumeroSensoresConfiguracaoOperacao, long>
    {
        /// <summary>
        /// Takes no input (Void) and yields the number of rows as a long.
        /// </summary>
        private readonly RepositoryQuery<Void,long> countQuery;

        public ConsultaContarNumeroSensoresConfiguracaoOperacao(CountAllFactory<SensorConfiguracaoOperacao> countAllFactory)
        {
            // Created once per handler instance, so every Handle call reuses the same query
            // object.
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request is ignored; only the token is passed on, so cancelling the call can stop the
        /// query.
        /// </summary>
        public Task<long> Handle(ContarNumeroSensoresConfiguracaoOperacao request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
