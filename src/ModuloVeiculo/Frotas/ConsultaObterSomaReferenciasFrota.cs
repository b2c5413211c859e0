/*
 * Answers an ObterSomaReferenciasFrota request with a SomaReferenciasFrota for one fleet. The
 * request's Identidade is wrapped as an IdentidadeFrota key and given to a query made by the
 * CountDependentsFactory for Frota. That query is created once in the constructor and reused.
 */
using Solribex.Infrastructure.Database.RepositoryServicing;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterSomaReferenciasFrota : QueryHandler<ObterSomaReferenciasFrota, SomaReferenciasFrota>
    {
        private readonly RepositoryQuery<IdentidadeFrota, SomaReferenciasFrota> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasFrota(CountDependentsFactory<Frota, IdentidadeFrota, SomaReferenciasFrota> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasFrota> Handle(ObterSomaReferenciasFrota request, CancellationToken cancellationToken)
        {
            // The query's task is returned directly, so any fault or cancellation reaches the
            // caller through that task.
            return calcularReferenciasQuery.Execute(new IdentidadeFrota(request.Identidade), cancellationToken);
        }
    }
}
