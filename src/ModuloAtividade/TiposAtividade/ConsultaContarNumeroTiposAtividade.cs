/*
 * Counts every stored activity type with a count-all repository query. A factory typed on the
 * TipoAtividade data class builds that query once in the constructor, and the handler keeps it for
 * its whole lifetime.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaContarNumeroTiposAtividade
        : QueryHandler<ContarNumeroTiposAtividade, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposAtividade(CountAllFactory<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados.TipoAtividade> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposAtividade request, CancellationToken cancellationToken)
        {
            // Nothing in the request is read, so the stored query runs with only the cancellation
            // token.
            return this.countQuery.Execute(cancellationToken);
        }
    }
}
