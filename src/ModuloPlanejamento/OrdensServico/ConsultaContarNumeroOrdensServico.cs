/*
 * Answers a ContarNumeroOrdensServico request with the total OrdemServico row count as a long. The
 * injected CountAllFactory builds the count query once, and every Handle call on this instance
 * reuses it. The request carries no input the query uses, so its contents are ignored.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaContarNumeroOrdensServico
        : QueryHandler<ContarNumeroOrdensServico, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        [UsedImplicitly]
        public ConsultaContarNumeroOrdensServico(
            CountAllFactory<OrdemServico> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroOrdensServico request, CancellationToken cancellationToken)
        {
            // The query's input type is Void, so only the cancellation token is passed.
            return countQuery.Execute(cancellationToken);
        }
    }
}
