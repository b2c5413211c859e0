/*
 * Counts every stored implement-type/activity record with a count-all repository query built once
 * in the constructor from a factory typed on TipoImplementoAtividade. Each request simply re-runs
 * that query with the caller's cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaContarNumeroTiposImplementoAtividade
        : QueryHandler<ContarNumeroTiposImplementoAtividade, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposImplementoAtividade(CountAllFactory<TipoImplementoAtividade> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposImplementoAtividade request, CancellationToken cancellationToken)
        {
            // No field of the request is read, so every request gets the same total count.
            return this.countQuery.Execute(cancellationToken);
        }
    }
}
