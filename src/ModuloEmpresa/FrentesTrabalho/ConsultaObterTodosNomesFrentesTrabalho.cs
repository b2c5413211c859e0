/*
 * Pages through FrenteTrabalho names only. The find-all-names query yields NomeFrenteTrabalho
 * values, the type that NomeFrenteTrabalhoDatabaseAdapter builds from the idworkfront and name
 * columns. The query is wrapped for paging once, in the constructor.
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

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterTodosNomesFrentesTrabalho : QueryHandler<ObterTodosNomesFrentesTrabalho,
        PaginaResultado<NomeFrenteTrabalho>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeFrenteTrabalho>> findNamesQuery;

        public ConsultaObterTodosNomesFrentesTrabalho(FindAllNamesFactory<NomeFrenteTrabalho> findAllNamesFactory) => findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());

        /// <summary>
        /// Passes the request as the ObterPagina input and returns the query's task without
        /// awaiting it.
        /// </summary>
        public Task<PaginaResultado<NomeFrenteTrabalho>> Handle(ObterTodosNomesFrentesTrabalho request, CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
