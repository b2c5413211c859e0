/*
 * Fetches one Operacao by identity through a joined find-one query built in the constructor.
 * Handle wraps the request's Identidade in an IdentidadeOperacao, the key type the query expects.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterOperacao : QueryHandler<ObterOperacao, Operacao>
    {
        private readonly RepositoryQuery<IdentidadeOperacao, Operacao> findOneQuery;

        public ConsultaObterOperacao(FindOneJoinedFactory<Operacao, IdentidadeOperacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// Because this method is async, an exception thrown while building the key comes back
        /// through the returned task instead of escaping the call.
        /// </summary>
        public async Task<Operacao> Handle(ObterOperacao request, CancellationToken cancellationToken) =>
                    await findOneQuery.Execute(new IdentidadeOperacao(request.Identidade), cancellationToken).ConfigureAwait(false);
    }
}
