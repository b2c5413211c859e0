/*
 * Answers a ContarNumeroConfiguracoesOperacao request with the total number of
 * ConfiguracaoOperacao records. The constructor asks the injected CountAllFactory for its count
 * query once and keeps it in a field. Each Handle call runs that same query with only the
 * cancellation token, because the request adds no filter.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaContarNumeroConfiguracoesOperacao :
        QueryHandler<ContarNumeroConfiguracoesOperacao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroConfiguracoesOperacao(CountAllFactory<ConfiguracaoOperacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroConfiguracoesOperacao request, CancellationToken cancellationToken)
        {
            // The query takes Void as input, so the request object is never read and every call
            // counts all records.
            return countQuery.Execute(cancellationToken);
        }
    }
}
