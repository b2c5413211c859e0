// Stand-in for the company framework: a container part whose registrations are fixed when it is made.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solribex.Infrastructure.DependencyInversion
{
    public abstract class ImmutableContainerBuilder : ContainerBuilder
    {
        protected ImmutableContainerBuilder(IEnumerable<ContainerBuilder> builders)
        {
            ContainerBuilder[] parts = builders.ToArray();
            registrations = parts.SelectMany(part => part.AllRegistrations).ToArray();
            options = parts.Aggregate(default(ContainerOptions), (options, part) => options.Or(part.Options));
        }

        protected ImmutableContainerBuilder(
            IEnumerable<ContainerRegistration> registrations,
            bool autoResolveUnmappedTypes = false,
            bool validateScopes = false,
            bool confirmCanGetSingletons = false,
            bool validateOnConstruction = false)
        {
            this.registrations = registrations.ToArray();
            options = new ContainerOptions(autoResolveUnmappedTypes, validateScopes, confirmCanGetSingletons, validateOnConstruction);
        }

        internal override IEnumerable<ContainerRegistration> AllRegistrations => registrations;

        internal override ContainerOptions Options => options;

        public static ContainerRegistration CreateSingleton<T>()
            where T : notnull
        {
            return new ContainerRegistration(typeof(T), null, withImplementations: true);
        }

        public static ContainerRegistration CreateSingleton(Type serviceType)
        {
            return new ContainerRegistration(serviceType, null, withImplementations: false);
        }

        public static ContainerRegistration CreateSingleton(Type serviceType, Func<Container, Type, object> factory)
        {
            return new ContainerRegistration(serviceType, factory, withImplementations: true);
        }

        private readonly ContainerRegistration[] registrations;
        private readonly ContainerOptions options;
    }
}
