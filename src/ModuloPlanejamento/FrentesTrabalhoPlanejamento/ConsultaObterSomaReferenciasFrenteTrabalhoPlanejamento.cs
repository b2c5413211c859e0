/*
 * Builds a SomaReferenciasFrenteTrabalhoPlanejamento directly from the two identities carried by
 * the request, with no repository query involved.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
	internal sealed class ConsultaObterSomaReferenciasFrenteTrabalhoPlanejamento : QueryHandler<ObterSomaReferenciasFrenteTrabalhoPlanejamento, SomaReferenciasFrenteTrabalhoPlanejamento>
	{
		public Task<SomaReferenciasFrenteTrabalhoPlanejamento> Handle(
			ObterSomaReferenciasFrenteTrabalhoPlanejamento request,
			CancellationToken cancellationToken)
		{
			// Task.FromResult returns a task that has already completed, so the handler finishes
			// synchronously and nothing is awaited.
			return Task.FromResult(new SomaReferenciasFrenteTrabalhoPlanejamento(request.IdentidadeFrenteTrabalho, request.IdentidadePlanejamento));
		}
	}
}
