// Stand-in for the company framework: finds, among the registered table mapping providers, the one of a model.
using System;
using System.Linq;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    internal static class ModelMappings
    {
        /// <summary>The table that holds the model.</summary>
        public static TableMapping TableOf<TModel>(Container container)
        {
            Type? provider = Find(container, typeof(ModelTableMappingProvider<,>), typeof(TModel));
            if (provider is not null)
            {
                object instance = container.GetService(provider)!;
                return (TableMapping)provider.GetProperty(nameof(ModelTableMappingProvider<object, TableMapping>.TableMapping))!.GetValue(instance)!;
            }

            return JoinedOf<TModel>(container).TableMapping;
        }

        /// <summary>The table that holds the model and how a query joins the tables it references: the model's own
        /// name-only or composed provider, else the open generic name-only provider closed over the model's table.</summary>
        public static JoinedModelTableMappingProvider JoinedOf<TModel>(Container container)
        {
            Type? provider = Find(container, typeof(NameOnlyDependenciesModelTableMappingProvider<,>), typeof(TModel))
                ?? Find(container, typeof(ComposedModelTableMappingProvider<,>), typeof(TModel));
            Type? plain = Find(container, typeof(ModelTableMappingProvider<,>), typeof(TModel));
            if (provider is null && plain is not null && ServiceTypes(container).Contains(typeof(NameOnlyDependenciesModelTableMappingProvider<,>)))
            {
                provider = typeof(NameOnlyDependenciesModelTableMappingProvider<,>).MakeGenericType(typeof(TModel), plain.GetGenericArguments()[1]);
            }

            return provider is not null
                ? (JoinedModelTableMappingProvider)container.GetService(provider)!
                : throw new InvalidOperationException($"No table mapping provider is registered for {typeof(TModel)}.");
        }

        private static Type? Find(Container container, Type provider, Type model)
        {
            return ServiceTypes(container).FirstOrDefault(type =>
                type.IsConstructedGenericType && type.GetGenericTypeDefinition() == provider && type.GetGenericArguments()[0] == model);
        }

        private static System.Collections.Generic.IReadOnlyCollection<Type> ServiceTypes(Container container)
        {
            return ((ServiceContainer)container).ServiceTypes;
        }
    }
}
