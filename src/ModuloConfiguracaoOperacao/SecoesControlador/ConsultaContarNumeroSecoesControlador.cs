/*
 * Answers a ContarNumeroSecoesControlador request with the total count of SecaoControlador
 * records. The count query is created once from the injected CountAllFactory and shared by all
 * calls.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaContarNumeroSecoesControlador : QueryHandler<ContarNumeroSecoesControlador, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSecoesControlador(CountAllFactory<SecaoControlador> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroSecoesControlador request, CancellationToken cancellationToken)
        {
            // No filter is taken from the request. The count query's task is handed straight back,
            // so faults and cancellation reach the caller through it.
            return countQuery.Execute(cancellationToken);
        }
    }
}
