/*
 * Answers a request for one operation configuration by wrapping the request's raw identity in
 * IdentidadeConfiguracaoOperacao and running a find-one repository query with it.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaObterConfiguracaoOperacao :
        QueryHandler<ObterConfiguracaoOperacao, ConfiguracaoOperacao>
    {
        private readonly RepositoryQuery<IdentidadeConfiguracaoOperacao, ConfiguracaoOperacao> findOneQuery;

        /// <summary>
        /// The query is built once here and reused by every Handle call on this instance.
        /// </summary>
        public ConsultaObterConfiguracaoOperacao(FindOneFactory<ConfiguracaoOperacao, IdentidadeConfiguracaoOperacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<ConfiguracaoOperacao> Handle(ObterConfiguracaoOperacao request, CancellationToken cancellationToken)
        {
            // The wrap into IdentidadeConfiguracaoOperacao is required because the query is keyed
            // by that type. ConfigureAwait(false) lets the continuation run off the caller's
            // synchronization context.
            return await findOneQuery.Execute(new IdentidadeConfiguracaoOperacao(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
