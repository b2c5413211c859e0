/*
 * Builds an immutable container for the vehicle checklist item registrations: three table-mapping
 * providers followed by six query services. The constructor passes the lazily produced
 * registration sequence to the base class, with confirmCanGetSingletons set to true.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    /// <summary>
    /// UsedImplicitly tells JetBrains code analysis not to report this internal class as unused,
    /// since nothing in these files constructs it directly.
    /// </summary>
    [UsedImplicitly]
    internal sealed class ItensChecklistVeiculoContainerBuilder : ImmutableContainerBuilder
    {
        public ItensChecklistVeiculoContainerBuilder()
            : base(GetRegistrations(),
                   confirmCanGetSingletons: true)
        {

        }

        /// <summary>
        /// Must be static because the base constructor initializer calls it before any instance
        /// exists. As an iterator, its registrations are produced in declaration order, and only
        /// when the base class enumerates the sequence.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<ItemChecklistVeiculo, ItemChecklistVeiculoTableMapping>>();

            // The name model reuses the full item's mapping type, so both models share
            // ItemChecklistVeiculoTableMapping.
            yield return CreateSingleton<ModelTableMappingProvider<NomeItemChecklistVeiculo, ItemChecklistVeiculoTableMapping>>();

            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ItemChecklistVeiculo, ItemChecklistVeiculoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroItensChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterItemChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasItemChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosItensChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosItensChecklistVeiculoPorChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosNomesItensChecklistVeiculo>();
        }
    }
}
