/*
 * Fetches a single implement-operation by its composite key. The lookup query is built once from a
 * joined find-one factory. Handle packs the request's implement and operation ids into an
 * IdentidadeImplementoOperacao, which ImplementoOperacaoDatabaseAdapter turns into the two key
 * parameters.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ConsultaObterImplementoOperacao : QueryHandler<ObterImplementoOperacao, ImplementoOperacao>
    {
        private readonly RepositoryQuery<IdentidadeImplementoOperacao, ImplementoOperacao> findOneQuery;

        public ConsultaObterImplementoOperacao(FindOneJoinedFactory<ImplementoOperacao, IdentidadeImplementoOperacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<ImplementoOperacao> Handle(ObterImplementoOperacao request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation resume without the captured
            // synchronization context.
            return await findOneQuery.Execute(new IdentidadeImplementoOperacao(request.Implemento, request.Operacao), cancellationToken).ConfigureAwait(false);
        }
    }
}
