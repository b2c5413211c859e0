/*
 * Builds an immutable container for micro-planning registrations: table-mapping providers for the
 * full and name models, a find-all-joined-by-parent factory, and six query services. Unlike the
 * other area builders, it imports the planning (Planejamento) namespaces. Those types appear only
 * as type arguments of the factory and in the query by planning.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    [UsedImplicitly]
    internal sealed class MicroPlanejamentosContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations is passed as an unevaluated iterator, so its entries are created only
        /// as the base constructor walks the sequence.
        /// </summary>
        public MicroPlanejamentosContainerBuilder()
            : base(GetRegistrations(),
                   confirmCanGetSingletons: true)
        {

        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<MicroPlanejamento, MicroPlanejamentoTableMapping>>();

            yield return CreateSingleton<ModelTableMappingProvider<NomeMicroPlanejamento, MicroPlanejamentoTableMapping>>();

            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<MicroPlanejamento, MicroPlanejamentoTableMapping>>();

            // The factory is closed over MicroPlanejamento, with Planejamento and
            // IdentidadePlanejamento as its further type arguments. It is the only factory of this
            // kind registered across these builders.
            yield return CreateSingleton<FindAllJoinedByParentFactory<MicroPlanejamento, Planejamento, IdentidadePlanejamento>>();

            yield return CreateSingleton<ConsultaContarNumeroMicroPlanejamentos>();
            yield return CreateSingleton<ConsultaObterMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterTodosMicroPlanejamentos>();
            yield return CreateSingleton<ConsultaObterTodosNomesMicroPlanejamentos>();
            // This is the one micro-planning query whose name refers to a parent planning. Where
            // it sits among these yields affects only the enumeration order.
            yield return CreateSingleton<ConsultaObterTodosMicroPlanejamentosPorPlanejamento>();
        }
    }
}
