/*
 * Returns one page of all operational contracts. The constructor takes the query from a joined
 * find-all factory and wraps it with ConverteParaPaginacao, so it accepts an ObterPagina and
 * yields a PaginaResultado. Handle forwards the request itself as that page argument.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterTodosContratosOperacionais : QueryHandler<ObterTodosContratosOperacionais, PaginaResultado<ContratoOperacional>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ContratoOperacional>> findContratoOperacionalQuery;

        public ConsultaObterTodosContratosOperacionais(FindAllJoinedFactory<ContratoOperacional> findAllContratoOperacionalFactory)
        {
            findContratoOperacionalQuery = findAllContratoOperacionalFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<ContratoOperacional>> Handle(ObterTodosContratosOperacionais request, CancellationToken cancellationToken)
        {
            // The request object is passed as the ObterPagina input, which compiles only because
            // the request type can be used as an ObterPagina. Its page fields reach the query
            // unchanged.
            return findContratoOperacionalQuery.Execute(request, cancellationToken);
        }
    }
}
