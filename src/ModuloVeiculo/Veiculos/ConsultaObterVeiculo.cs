/*
 * Answers an ObterVeiculo request with one Veiculo. It uses a query from FindOneJoinedFactory,
 * keyed on IdentidadeVeiculo and created once in the constructor.
 */
using Solribex.Infrastructure.Database.RepositoryServicing;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterVeiculo : QueryHandler<ObterVeiculo, Veiculo>
    {
        private readonly RepositoryQuery<IdentidadeVeiculo, Veiculo> findQuery;

        public ConsultaObterVeiculo(FindOneJoinedFactory<Veiculo, IdentidadeVeiculo> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }
        public Task<Veiculo> Handle(ObterVeiculo request, CancellationToken cancellationToken)
        {
            // IdentidadeVeiculo carries only the integer id. VeiculoDatabaseAdapter.ToDbParameters
            // shows how that key becomes an idvehicle parameter.
            return findQuery.Execute(new IdentidadeVeiculo(request.Identidade), cancellationToken);
        }
    }
}
