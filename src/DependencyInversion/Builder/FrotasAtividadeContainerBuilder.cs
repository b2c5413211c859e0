/*
 * Builds the immutable container section for fleet activities by handing a sequence of singleton
 * registrations to the base constructor. The sequence covers the FrotaAtividade table-mapping
 * providers and the count, fetch-one, fetch-all and reference-sum queries. Unlike the fleet and
 * implement builders, it registers no name projection and no name-list query.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;


using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class FrotasAtividadeContainerBuilder
        : ImmutableContainerBuilder
    {
        public FrotasAtividadeContainerBuilder()
            : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
		    yield return CreateSingleton<ModelTableMappingProvider<FrotaAtividade, FrotaAtividadeTableMapping>>();

		    yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrotaAtividade, FrotaAtividadeTableMapping>>();

		    yield return CreateSingleton<ConsultaContarNumeroFrotasAtividade>();

		    yield return CreateSingleton<ConsultaObterFrotaAtividade>();

		    yield return CreateSingleton<ConsultaObterTodasFrotasAtividade>();

		    yield return CreateSingleton<ConsultaObterSomaReferenciasFrotaAtividade>();
        }
    }
}
