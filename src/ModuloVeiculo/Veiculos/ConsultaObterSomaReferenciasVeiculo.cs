/*
 * Answers an ObterSomaReferenciasVeiculo request with a SomaReferenciasVeiculo for one vehicle.
 * The count query comes from the CountDependentsFactory for Veiculo, keyed on IdentidadeVeiculo.
 * It is built once and reused for each request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterSomaReferenciasVeiculo : QueryHandler<ObterSomaReferenciasVeiculo,SomaReferenciasVeiculo>
    {
        private readonly RepositoryQuery<IdentidadeVeiculo, SomaReferenciasVeiculo> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasVeiculo(CountDependentsFactory<Veiculo, IdentidadeVeiculo, SomaReferenciasVeiculo> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasVeiculo> Handle(ObterSomaReferenciasVeiculo request, CancellationToken cancellationToken)
        {
            // The raw Identidade integer is wrapped in the key type the query requires. The task
            // is returned without awaiting, so cancellation and faults pass straight through.
            return calcularReferenciasQuery.Execute(new IdentidadeVeiculo(request.Identidade), cancellationToken);
        }
    }
}
