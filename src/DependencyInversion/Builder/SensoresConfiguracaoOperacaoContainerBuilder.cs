/*
 * Builds the container for the SensorConfiguracaoOperacao queries by yielding registrations into
 * the ImmutableContainerBuilder constructor, which receives them together with a true flag. Three
 * mapping providers bind the sensor model and its name form to
 * SensorConfiguracaoOperacaoTableMapping. Five Consulta query types then follow, each registered
 * through CreateSingleton. The iterator creates nothing until the base class enumerates it.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class SensoresConfiguracaoOperacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registration sequence is evaluated lazily, so an exception thrown by a
        /// CreateSingleton call surfaces only when the base class enumerates it.
        /// </summary>
        public SensoresConfiguracaoOperacaoContainerBuilder() : base(GetRegistrations(), true) { }

        static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // SensorConfiguracaoOperacao and NomeSensorConfiguracaoOperacao use the same
            // SensorConfiguracaoOperacaoTableMapping, so the name-only view comes from the same
            // table as the full record.
            yield return CreateSingleton<ModelTableMappingProvider<SensorConfiguracaoOperacao, SensorConfiguracaoOperacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorConfiguracaoOperacao, SensorConfiguracaoOperacaoTableMapping>>();
            // This NameOnlyDependencies variant for the same pair is registered in addition to the
            // plain provider.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorConfiguracaoOperacao, SensorConfiguracaoOperacaoTableMapping>>();

            // These are the query types for counting, single lookup, reference sum, full listing
            // and name listing of sensors.
            yield return CreateSingleton<ConsultaContarNumeroSensoresConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterSensorConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterTodosSensoresConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresConfiguracaoOperacao>();
        }
    }
}
