/*
 * Serves one page of Empresa records. In the constructor, AdaptadorPaginacao.ConverteParaPaginacao
 * wraps the factory's find-all query into one that takes an ObterPagina and returns a
 * PaginaResultado. Each request then runs that wrapped query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterTodasEmpresas : QueryHandler<ObterTodasEmpresas, PaginaResultado<Dados.Empresa>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.Empresa>> findQuery;

        public ConsultaObterTodasEmpresas(FindAllFactory<Dados.Empresa> findFactory) => findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());

        /// <summary>
        /// The ObterTodasEmpresas request is passed straight in as the ObterPagina argument, so it
        /// must convert implicitly to that type. Whatever paging data it carries reaches the
        /// wrapped query unchanged.
        /// </summary>
        public async Task<PaginaResultado<Dados.Empresa>> Handle(ObterTodasEmpresas request, CancellationToken cancellationToken) => await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
    }
}
