/*
 * Builds an immutable container for mission registrations, pairing three table-mapping providers
 * with five query services. It has the same shape as the checklist and micro-planning builders,
 * but registers no join factory and no query filtered by a parent entity.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloMissao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    [UsedImplicitly]
    internal sealed class MissoesContainerBuilder : ImmutableContainerBuilder
    {
        public MissoesContainerBuilder()
            : base(GetRegistrations(),
                   confirmCanGetSingletons: true)
        {

        }

        /// <summary>
        /// This is a static iterator so that the base constructor initializer can call it. Each
        /// yield adds one singleton registration, in order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Missao, MissaoTableMapping>>();

            yield return CreateSingleton<ModelTableMappingProvider<NomeMissao, MissaoTableMapping>>();

            // The name-only-dependencies provider is closed over the full Missao model, not
            // NomeMissao, and still uses MissaoTableMapping.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Missao, MissaoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroMissoes>();
            yield return CreateSingleton<ConsultaObterMissao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasMissao>();
            yield return CreateSingleton<ConsultaObterTodasMissoes>();
            yield return CreateSingleton<ConsultaObterTodosNomesMissoes>();
        }
    }
}
