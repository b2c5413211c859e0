/*
 * Counts every stored SensorControlador record: the constructor asks the count-all factory for a
 * repository query once, and each Handle call runs that same query, passing only the cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class ConsultaContarNumeroSensoresControlador : QueryHandler<ContarNumeroSensoresControlador, long>
    {
        /// <summary>
        /// Takes Void as input, so the count is never filtered; every call to Handle shares this
        /// one query object.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSensoresControlador(CountAllFactory<SensorControlador> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// Nothing on the request is read.
        /// </summary>
        public Task<long> Handle(ContarNumeroSensoresControlador request, CancellationToken cancellationToken) =>
            this.countQuery.Execute(cancellationToken);
    }
}
