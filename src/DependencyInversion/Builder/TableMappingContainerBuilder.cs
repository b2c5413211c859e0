/*
 * Registers the name-only table mapping support that the model builders build on. It holds one
 * NameOnlyTableMappingProvider and the open generic NameOnlyDependenciesModelTableMappingProvider.
 * Unlike the other builders, it calls the base without the true flag.
 */
using System.Collections.Generic;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class TableMappingContainerBuilder : ImmutableContainerBuilder
    {
        public TableMappingContainerBuilder() : base(GetRegistrations())
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<NameOnlyTableMappingProvider>();
            // The open generic type is registered with WithImplementations, while the other
            // builders register closed versions for their own models.
            yield return CreateSingleton(typeof(NameOnlyDependenciesModelTableMappingProvider<,>)).WithImplementations();
        }
    }
}
