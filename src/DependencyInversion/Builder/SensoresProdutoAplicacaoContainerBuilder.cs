/*
 * Builds an immutable container holding the product-application sensor table mappings and queries,
 * in the same layout as the controller-sensor builder. Registrations come from a static iterator
 * handed to the base constructor with a true flag. Each CreateSingleton call runs only when the
 * base walks the sequence, in the order written.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class SensoresProdutoAplicacaoContainerBuilder : ImmutableContainerBuilder
    {
        public SensoresProdutoAplicacaoContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<SensorProdutoAplicacao, SensorProdutoAplicacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorProdutoAplicacao, SensorProdutoAplicacaoTableMapping>>();
            // This is a closed NameOnlyDependenciesModelTableMappingProvider for the full model.
            // TableMappingContainerBuilder registers the open generic form of the same provider.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorProdutoAplicacao, SensorProdutoAplicacaoTableMapping>>();

            // The five queries follow the mapping providers and mirror the set registered for the
            // other sensor kinds.
            yield return CreateSingleton<ConsultaContarNumeroSensoresProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSensorProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosSensoresProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresProdutoAplicacao>();
        }
    }
}
