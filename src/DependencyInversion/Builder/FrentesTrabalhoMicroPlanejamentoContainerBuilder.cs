/*
 * Registers the micro-planning work-front mappings and queries as singletons. The constructor
 * gives the base builder a lazily yielded sequence, so the registrations are created only when the
 * base enumerates it. Unlike the farm and work-front builders, there is no separate name model, so
 * only one model type is mapped.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoMicroPlanejamentoContainerBuilder : ImmutableContainerBuilder
    {
        public FrentesTrabalhoMicroPlanejamentoContainerBuilder() : base(GetRegistrations(), true)
        {
            
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Both providers use FrenteTrabalhoMicroPlanejamentoTableMapping, one for the full
            // model and one for its name-only dependencies.
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamentoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamentoTableMapping>>();

            // The four queries are count, fetch one, list all and sum references. No name-listing
            // query is registered for this module.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalhoMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalhoMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalhoMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalhoMicroPlanejamento>();
        }
    }
}
