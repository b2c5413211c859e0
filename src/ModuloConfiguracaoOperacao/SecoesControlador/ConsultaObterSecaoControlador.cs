/*
 * Looks up a single controller section. The request's Identidade becomes an
 * IdentidadeSecaoControlador key, and a find-one query runs on that key. The query is created at
 * construction and reused. The Dados alias names the SecaoControlador type from the messages data
 * namespace explicitly.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaObterSecaoControlador : QueryHandler<ObterSecaoControlador, Dados.SecaoControlador>
    {
        private readonly RepositoryQuery<IdentidadeSecaoControlador, Dados.SecaoControlador> findOneQuery;

        public ConsultaObterSecaoControlador(FindOneFactory<Dados.SecaoControlador, IdentidadeSecaoControlador> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Dados.SecaoControlador> Handle(ObterSecaoControlador request, CancellationToken cancellationToken)
        {
            // A fresh key object is built per call. The query result is awaited with
            // ConfigureAwait(false) and returned unchanged.
            return await findOneQuery.Execute(new IdentidadeSecaoControlador(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
