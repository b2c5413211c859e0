/*
 * Returns the dependent-reference totals for one operational contract. A count-dependents factory,
 * typed by contract, key and result, produces the query once in the constructor. Handle builds the
 * contract's composite key from the request's service-order and operation identities and returns
 * the query's task directly, without awaiting it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterSomaReferenciasContratoOperacional : QueryHandler<ObterSomaReferenciasContratoOperacional, SomaReferenciasContratoOperacional>
    {
        private readonly RepositoryQuery<IdentidadeContratoOperacional, SomaReferenciasContratoOperacional> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasContratoOperacional(CountDependentsFactory<ContratoOperacional, IdentidadeContratoOperacional, SomaReferenciasContratoOperacional> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasContratoOperacional> Handle(ObterSomaReferenciasContratoOperacional request, CancellationToken cancellationToken)
        {
            // The task is passed through unawaited, so any exception from the query reaches the
            // caller only when it awaits the returned task.
            return calcularReferenciasQuery.Execute(new IdentidadeContratoOperacional(
                ordemServico: request.IdentidadeOrdemServico,
                operacao: request.IdentidadeOperacao), cancellationToken);
        }
    }
}
