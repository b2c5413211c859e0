/*
 * Answers a reference-sum request with no database access. It copies the request's recipe,
 * service-order and operation identities, in that order, into a new
 * SomaReferenciasReceitaContratoOperacional. The result is returned as an already completed task,
 * and the cancellation token is ignored.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Domain.Application.Messaging;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ConsultaObterSomaReferenciasReceitaContratoOperacional : QueryHandler<ObterSomaReferenciasReceitaContratoOperacional, SomaReferenciasReceitaContratoOperacional>
    {
        public Task<SomaReferenciasReceitaContratoOperacional> Handle(ObterSomaReferenciasReceitaContratoOperacional request, CancellationToken cancellationToken)
        {
            return Task.FromResult(new SomaReferenciasReceitaContratoOperacional(request.IdentidadeReceita, request.IdentidadeOrdemServico, request.IdentidadeOperacao));
        }
    }
}
