/*
 * Builds an immutable container holding the controller-sensor table mappings and the
 * controller-sensor queries. A static iterator yields the registrations in order, and that
 * sequence goes to the base constructor with a true flag. The three mapping providers come first,
 * then the count, get-one, reference-sum, get-all and get-all-names queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class SensoresControladorContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations must be static because a constructor initializer cannot use instance
        /// members. Being an iterator, its CreateSingleton calls run only as the base enumerates
        /// the sequence.
        /// </summary>
        public SensoresControladorContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<SensorControlador, SensorControladorTableMapping>>();
            // The name model uses the same SensorControladorTableMapping as the full model, so
            // name-only reads and full reads map to one table.
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorControlador, SensorControladorTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorControlador, SensorControladorTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroSensoresControlador>();
            yield return CreateSingleton<ConsultaObterSensorControlador>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorControlador>();
            yield return CreateSingleton<ConsultaObterTodosSensoresControlador>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresControlador>();
        }
    }
}
