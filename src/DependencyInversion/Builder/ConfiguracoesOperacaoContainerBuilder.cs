/*
 * Builds the container for operation settings from eight registrations. These are table mapping
 * providers for ConfiguracaoOperacao and NomeConfiguracaoOperacao, a name-only dependencies
 * provider for ConfiguracaoOperacao, and five query classes. Like the Bloco set, it adds the
 * name-only provider, but it has no join factory.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ConfiguracoesOperacaoContainerBuilder : ImmutableContainerBuilder
    {
        public ConfiguracoesOperacaoContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// This is a lazy iterator, so CreateSingleton runs for each entry only when the sequence
        /// is enumerated, and again on every later enumeration.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados.ConfiguracaoOperacao, ConfiguracaoOperacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeConfiguracaoOperacao, ConfiguracaoOperacaoTableMapping>>();
            // The relative Domain namespace is resolved outward from the enclosing namespace, so
            // this provider type comes from a different DataTransfer namespace than the imported
            // Solribex.Infrastructure one.
            yield return CreateSingleton<Domain.Infrastructure.Database.DataTransfer.NameOnlyDependenciesModelTableMappingProvider<Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados.ConfiguracaoOperacao, ConfiguracaoOperacaoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroConfiguracoesOperacao>();
            yield return CreateSingleton<ConsultaObterConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterTodasConfiguracoesOperacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesConfiguracoesOperacao>();
        }
    }
}
