/*
 * Builds SomaReferenciasMotorista directly from the request's IdentidadePessoa and
 * IdentidadeVeiculo, without any repository query. The result is returned as an already completed
 * task.
 */
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class ConsultaObterSomaReferenciasMotorista
		: QueryHandler<ObterSomaReferenciasMotorista, SomaReferenciasMotorista>
	{
		public Task<SomaReferenciasMotorista> Handle(
			ObterSomaReferenciasMotorista request, System.Threading.CancellationToken cancellationToken)
		{
			// The constructor gets only the two identities. These are the same two values
			// SomaReferenciasMotoristaDatabaseAdapter reads from a row.
			return Task.FromResult(new SomaReferenciasMotorista(request.IdentidadePessoa, request.IdentidadeVeiculo));
		}
	}
}
