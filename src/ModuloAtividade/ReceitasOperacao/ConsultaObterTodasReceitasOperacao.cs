/*
 * Returns recipe operations one page at a time. A find-all joined query from the injected factory
 * is converted with ConverteParaPaginacao into a query that takes an ObterPagina and yields a
 * PaginaResultado. The handler then runs that query with the incoming request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ConsultaObterTodasReceitasOperacao
        : QueryHandler<ObterTodasReceitasOperacao, PaginaResultado<Dados.ReceitaOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.ReceitaOperacao>> findReceitaOperacaoQuery;

        public ConsultaObterTodasReceitasOperacao(
            FindAllJoinedFactory<Dados.ReceitaOperacao> findAllReceitaOperacaoFactory)
        {
            // The conversion happens once, here in the constructor, so every call to Handle reuses
            // the same paged query object instead of building a new one.
            findReceitaOperacaoQuery = findAllReceitaOperacaoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request itself is passed as the ObterPagina argument, so whatever page settings it
        /// carries decide which slice comes back.
        /// </summary>
        public Task<PaginaResultado<Dados.ReceitaOperacao>> Handle(
            ObterTodasReceitasOperacao request,
            CancellationToken cancellationToken) => findReceitaOperacaoQuery.Execute(request, cancellationToken);
    }
}
