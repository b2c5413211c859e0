/*
 * Answers a count request for service-order work fronts with a count-all repository query. The
 * query is built once from the injected factory and reused on every call. No data from the request
 * goes into the query; only the cancellation token is forwarded.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class ConsultaContarNumeroFrentesTrabalhoOrdemServico : QueryHandler<ContarNumeroFrentesTrabalhoOrdemServico, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroFrentesTrabalhoOrdemServico(
            CountAllFactory<FrenteTrabalhoOrdemServico> countAllFactory)
            => countQuery = countAllFactory.Create();

        /// <summary>
        /// The repository task is returned directly rather than awaited, so failures appear when
        /// the caller awaits it.
        /// </summary>
        public Task<long> Handle(
            ContarNumeroFrentesTrabalhoOrdemServico request,
            CancellationToken cancellationToken)
            => countQuery.Execute(cancellationToken);
    }
}
