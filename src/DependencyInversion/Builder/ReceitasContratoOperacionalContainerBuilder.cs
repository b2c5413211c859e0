/*
 * Registers the operational-contract recipe queries. Its iterator yields two table-mapping
 * providers for ReceitaContratoOperacional and four query classes as singletons. The constructor
 * passes them to the ImmutableContainerBuilder base with autoResolveUnmappedTypes true.
 */
using System.Collections.Generic;
using Solribex.Domain;
using Solribex.Infrastructure;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloContrato;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ReceitasContratoOperacionalContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registrations are produced lazily while the base enumerates the sequence.
        /// </summary>
        public ReceitasContratoOperacionalContainerBuilder() : base(GetRegistrations(), autoResolveUnmappedTypes: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // There is no separate name model here, so the full-model provider and the name-only
            // dependencies provider both use ReceitaContratoOperacionalTableMapping.
            yield return CreateSingleton<ModelTableMappingProvider<ReceitaContratoOperacional, ReceitaContratoOperacionalTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ReceitaContratoOperacional, ReceitaContratoOperacionalTableMapping>>();

            // Each query is registered by type alone, with no factory.
            yield return CreateSingleton<ConsultaContarNumeroReceitasContratoOperacional>();
            yield return CreateSingleton<ConsultaObterReceitaContratoOperacional>();
            yield return CreateSingleton<ConsultaObterTodasReceitasContratoOperacional>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasReceitaContratoOperacional>();
        }
    }
}
