/*
 * Fetches a single controller by its numeric identity: the request's Identidade is wrapped in
 * IdentidadeControlador and handed to a find-one repository query that is built once in the
 * constructor and reused on every call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class ConsultaObterControlador : QueryHandler<ObterControlador, Controlador>
    {
        private readonly RepositoryQuery<IdentidadeControlador, Controlador> findOneQuery;

        public ConsultaObterControlador(FindOneFactory<Controlador, IdentidadeControlador> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Controlador> Handle(ObterControlador request, CancellationToken cancellationToken)
        {
            // Awaits with ConfigureAwait(false), so the continuation does not resume on the
            // caller's captured context; the result is returned as the query produced it.
            return await findOneQuery.Execute(new IdentidadeControlador(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
