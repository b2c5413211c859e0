/*
 * Registers the implement checklist item queries as singletons in an immutable container section.
 * ItemChecklistImplemento and its NomeItemChecklistImplemento projection both map through
 * ItemChecklistImplementoTableMapping, with a NameOnlyDependencies provider alongside. The queries
 * cover count, fetch-one, reference-sum, fetch-all and name-list, plus
 * ConsultaObterTodosItensChecklistImplementoPorChecklistImplemento, in the way the implement
 * builder adds its extra query.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;


using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ItensChecklistImplementoContainerBuilder
        : ImmutableContainerBuilder
    {
        public ItensChecklistImplementoContainerBuilder()
            : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// CreateSingleton is called unqualified from a static method and is not declared here, so
        /// it comes from the ImmutableContainerBuilder hierarchy.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
		    yield return CreateSingleton<ModelTableMappingProvider<ItemChecklistImplemento, ItemChecklistImplementoTableMapping>>();

		    // The name projection reuses the item's table mapping rather than having one of its
		    // own, as NomeImplemento and NomeFrota do in the other builders.
		    yield return CreateSingleton<ModelTableMappingProvider<NomeItemChecklistImplemento, ItemChecklistImplementoTableMapping>>();

		    yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ItemChecklistImplemento, ItemChecklistImplementoTableMapping>>();

		    yield return CreateSingleton<ConsultaContarNumeroItensChecklistImplemento>();

		    yield return CreateSingleton<ConsultaObterItemChecklistImplemento>();

		    yield return CreateSingleton<ConsultaObterSomaReferenciasItemChecklistImplemento>();

		    yield return CreateSingleton<ConsultaObterTodosItensChecklistImplemento>();

		    yield return CreateSingleton<ConsultaObterTodosItensChecklistImplementoPorChecklistImplemento>();

		    yield return CreateSingleton<ConsultaObterTodosNomesItensChecklistImplemento>();
        }
    }
}
