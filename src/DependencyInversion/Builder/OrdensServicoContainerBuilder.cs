/*
 * Builds an immutable container for the service order (OrdemServico) read side. It follows the
 * same pattern as the operations builder, with micro-planning (MicroPlanejamento) as the parent
 * model. The static iterator is passed to the base constructor together with true, and
 * registrations are produced only as the base enumerates them.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class OrdensServicoContainerBuilder : ImmutableContainerBuilder
    {
        public OrdensServicoContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Static so the constructor initializer can call it before the instance exists. Each yield
        /// adds one registration.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // OrdemServico and NomeOrdemServico both use OrdemServicoTableMapping, so the
            // name-only model is read through the same mapping as the full order.
            yield return CreateSingleton<ModelTableMappingProvider<OrdemServico, OrdemServicoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeOrdemServico, OrdemServicoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<OrdemServico, OrdemServicoTableMapping>>();

            // The type arguments give the service order model, its parent MicroPlanejamento and
            // that parent's identity type IdentidadeMicroPlanejamento.
            yield return CreateSingleton<FindAllJoinedByParentFactory<OrdemServico, MicroPlanejamento, IdentidadeMicroPlanejamento>>();

            yield return CreateSingleton<ConsultaContarNumeroOrdensServico>();
            yield return CreateSingleton<ConsultaObterOrdemServico>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasOrdemServico>();
            yield return CreateSingleton<ConsultaObterTodasOrdensServico>();
            yield return CreateSingleton<ConsultaObterTodosNomesOrdensServico>();
            yield return CreateSingleton<ConsultaObterTodasOrdensServicoPorMicroPlanejamento>();
        }
    }
}
