/*
 * Registers the implement queries as singletons in an immutable container section. Three
 * table-mapping providers share ImplementoTableMapping: one for the full Implemento model, one for
 * the NomeImplemento projection and a NameOnlyDependencies variant. Besides the count, fetch-one,
 * reference-sum, fetch-all and name-list queries, it also registers
 * ConsultaObterTodosImplementosPorTipoImplemento.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;


using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ImplementosContainerBuilder
        : ImmutableContainerBuilder
    {
        public ImplementosContainerBuilder()
            : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
		    yield return CreateSingleton<ModelTableMappingProvider<Implemento, ImplementoTableMapping>>();

		    yield return CreateSingleton<ModelTableMappingProvider<NomeImplemento, ImplementoTableMapping>>();

		    yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Implemento, ImplementoTableMapping>>();

		    yield return CreateSingleton<ConsultaContarNumeroImplementos>();

		    yield return CreateSingleton<ConsultaObterImplemento>();

		    yield return CreateSingleton<ConsultaObterSomaReferenciasImplemento>();

		    yield return CreateSingleton<ConsultaObterTodosImplementos>();

		    // Each query is a singleton, so one shared instance serves every caller and must not
		    // keep per-call state.
		    yield return CreateSingleton<ConsultaObterTodosImplementosPorTipoImplemento>();

		    yield return CreateSingleton<ConsultaObterTodosNomesImplementos>();
        }
    }
}
