/*
 * Registers the planning work-front mappings and queries as singletons, with the same shape as the
 * micro-planning and service-order builders. It yields a full mapping provider and a
 * name-only-dependencies provider over one table mapping, then four read queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoPlanejamentoContainerBuilder : ImmutableContainerBuilder
    {
        public FrentesTrabalhoPlanejamentoContainerBuilder() : base(GetRegistrations(), true)
        {
            
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Both providers pair FrenteTrabalhoPlanejamento with
            // FrenteTrabalhoPlanejamentoTableMapping, so they read through the same mapping type.
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamentoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamentoTableMapping>>();

            // The queries are count, fetch one, list all and sum references. Unlike the farm and
            // work-front builders, there is no query that lists names.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalhoPlanejamento>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalhoPlanejamento>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalhoPlanejamento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalhoPlanejamento>();
        }
    }
}
