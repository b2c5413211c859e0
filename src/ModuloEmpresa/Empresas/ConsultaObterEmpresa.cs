/*
 * Loads a single Empresa by its numeric identity in answer to an ObterEmpresa request. It uses a
 * find-one repository query built once from the injected factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterEmpresa : QueryHandler<ObterEmpresa, Dados.Empresa>
    {

        private readonly RepositoryQuery<IdentidadeEmpresa, Dados.Empresa> findOneQuery;

        public ConsultaObterEmpresa(FindOneFactory<Dados.Empresa, IdentidadeEmpresa> findOneFactory) => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// The raw request.Identidade is wrapped in an IdentidadeEmpresa, the key type the query is
        /// typed on. The awaited result is returned unchanged, and ConfigureAwait(false) keeps the
        /// continuation off the caller's context.
        /// </summary>
        public async Task<Dados.Empresa> Handle(ObterEmpresa request, CancellationToken cancellationToken) => await findOneQuery.Execute(new IdentidadeEmpresa(request.Identidade), cancellationToken).ConfigureAwait(false);
    }
}
