/*
 * Serves one page of NomeEmpresa entries. It is built like the full Empresa listing, but from a
 * find-all-names factory, so each page holds NomeEmpresa values rather than whole Empresa records.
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

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterTodosNomesEmpresas : QueryHandler<ObterTodosNomesEmpresas, PaginaResultado<NomeEmpresa>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEmpresa>> findNamesQuery;

        public ConsultaObterTodosNomesEmpresas(FindAllNamesFactory<NomeEmpresa> findAllNamesFactory) => findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());

        /// <summary>
        /// The request goes in as the ObterPagina input. The task is returned without awaiting,
        /// whereas the full listing handler awaits with ConfigureAwait(false).
        /// </summary>
        public Task<PaginaResultado<NomeEmpresa>> Handle(ObterTodosNomesEmpresas request, CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
