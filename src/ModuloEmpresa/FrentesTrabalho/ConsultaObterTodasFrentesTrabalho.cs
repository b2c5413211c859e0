/*
 * Pages through full FrenteTrabalho records. In the constructor,
 * AdaptadorPaginacao.ConverteParaPaginacao adapts the factory's find-all query into a query from
 * ObterPagina to PaginaResultado. That adapted query is then reused for every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterTodasFrentesTrabalho : QueryHandler<ObterTodasFrentesTrabalho, PaginaResultado<Dados.FrenteTrabalho>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.FrenteTrabalho>> findQuery;

        public ConsultaObterTodasFrentesTrabalho(FindAllFactory<Dados.FrenteTrabalho> findFactory) => findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());

        /// <summary>
        /// The request itself is the ObterPagina argument, so it must convert implicitly to that
        /// type. The awaited page is returned with ConfigureAwait(false), so the continuation does
        /// not resume on the caller's context.
        /// </summary>
        public async Task<PaginaResultado<Dados.FrenteTrabalho>> Handle(ObterTodasFrentesTrabalho request, CancellationToken cancellationToken) => await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
    }
}
