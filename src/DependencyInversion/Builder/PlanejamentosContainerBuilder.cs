/*
 * Builds an immutable container for the plan (Planejamento) read side. It registers only the two
 * model mapping providers and the plan query classes. No name-only-dependencies provider or parent
 * join factory is registered here, unlike the other builders.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class PlanejamentosContainerBuilder : ImmutableContainerBuilder
    {
        public PlanejamentosContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Static so the constructor initializer can call it. The yields run when the base class
        /// enumerates the result.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Planejamento and NomePlanejamento are both mapped through PlanejamentoTableMapping.
            yield return CreateSingleton<ModelTableMappingProvider<Planejamento, PlanejamentoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomePlanejamento, PlanejamentoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroPlanejamentos>();
            yield return CreateSingleton<ConsultaObterPlanejamento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasPlanejamento>();
            yield return CreateSingleton<ConsultaObterTodasPlanejamentos>();
            yield return CreateSingleton<ConsultaObterTodosNomesPlanejamentos>();
        }
    }
}
