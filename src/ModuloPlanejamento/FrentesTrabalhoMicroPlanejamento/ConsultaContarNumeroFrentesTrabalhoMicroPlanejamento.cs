/*
 * Answers a count request for micro-planning work fronts with a count-all repository query. The
 * query is built once from the injected factory and reused on every call. No data from the request
 * object goes into the query; only the cancellation token is passed on.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class ConsultaContarNumeroFrentesTrabalhoMicroPlanejamento : QueryHandler<ContarNumeroFrentesTrabalhoMicroPlanejamento, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroFrentesTrabalhoMicroPlanejamento(
            CountAllFactory<FrenteTrabalhoMicroPlanejamento> countAllFactory)
            => countQuery = countAllFactory.Create();

        /// <summary>
        /// The repository task is returned without awaiting, so any failure reaches the caller when
        /// it awaits the result.
        /// </summary>
        public Task<long> Handle(
            ContarNumeroFrentesTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken)
            => countQuery.Execute(cancellationToken);
    }
}
