/*
 * Answers an ObterTodosVeiculos request with one page of Veiculo records. It uses a query from
 * FindAllJoinedFactory that is converted to paging once at construction and reused for every
 * request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterTodosVeiculos : QueryHandler<ObterTodosVeiculos, PaginaResultado<Veiculo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Veiculo>> findQuery;

        public ConsultaObterTodosVeiculos(FindAllJoinedFactory<Veiculo> findAllFactory)
        {
            // After conversion the query takes ObterPagina input and yields
            // PaginaResultado<Veiculo>, as the field declares.
            findQuery = findAllFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Veiculo>> Handle(ObterTodosVeiculos request, CancellationToken cancellationToken)
        {
            // The request is passed unchanged as the page input.
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
