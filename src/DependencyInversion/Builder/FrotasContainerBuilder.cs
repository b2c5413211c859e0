/*
 * Registers the vehicle-fleet queries as singletons in an immutable container section, in the same
 * shape as the other query builders. Frota and the NomeFrota projection are both mapped through
 * FrotaTableMapping. Unlike its sibling builders, it registers no NameOnlyDependencies provider.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Infrastructure.Database.DataTransfer;


using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class FrotasContainerBuilder
        : ImmutableContainerBuilder
    {
        public FrotasContainerBuilder()
            : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
		    yield return CreateSingleton<ModelTableMappingProvider<Frota, FrotaTableMapping>>();

		    // NomeFrota reuses FrotaTableMapping, so the name projection and the full fleet model
		    // share one table mapping.
		    yield return CreateSingleton<ModelTableMappingProvider<NomeFrota, FrotaTableMapping>>();

		    yield return CreateSingleton<ConsultaContarNumeroFrotas>();

		    yield return CreateSingleton<ConsultaObterFrota>();

		    yield return CreateSingleton<ConsultaObterSomaReferenciasFrota>();

		    yield return CreateSingleton<ConsultaObterTodasFrotas>();

		    yield return CreateSingleton<ConsultaObterTodosNomesFrotas>();
        }
    }
}
