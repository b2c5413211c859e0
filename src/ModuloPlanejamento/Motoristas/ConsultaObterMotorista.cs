/*
 * Loads one Motorista by its two-part key. The query built in the constructor from FindOneFactory
 * takes an IdentidadeMotorista. Handle builds that key from the request's IdentidadePessoa and
 * IdentidadeVeiculo.
 */
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas
{
	[UsedImplicitly]
	internal sealed class ConsultaObterMotorista : QueryHandler<ObterMotorista, Motorista>
	{
		private readonly RepositoryQuery<IdentidadeMotorista, Motorista> findOneQuery;

		public ConsultaObterMotorista(FindOneFactory<Motorista, IdentidadeMotorista> findOneFactory)
		{
			findOneQuery = findOneFactory.Create();
		}

		public async Task<Motorista> Handle(ObterMotorista request, System.Threading.CancellationToken cancellationToken)
		{
			// Argument order matters here: the constructor takes the person first and the vehicle
			// second. Swapping them would put the vehicle id into Pessoa, which
			// MotoristaDatabaseAdapter writes as idperson.
			return await findOneQuery
			   .Execute(new IdentidadeMotorista(request.IdentidadePessoa, request.IdentidadeVeiculo), cancellationToken)
			   .ConfigureAwait(false);
		}
	}
}
