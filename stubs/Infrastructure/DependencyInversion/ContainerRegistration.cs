// Stand-in for the company framework: one singleton that a builder registers.
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Solribex.Infrastructure.DependencyInversion
{
    public sealed class ContainerRegistration
    {
        internal ContainerRegistration(Type serviceType, Func<Container, Type, object>? factory, bool withImplementations)
        {
            ServiceType = serviceType;
            Factory = factory;
            this.withImplementations = withImplementations;
        }

        internal Type ServiceType { get; }

        /// <summary>Builds the instance; for an open generic type it is given the type and may return any closed version of it.</summary>
        internal Func<Container, Type, object>? Factory { get; }

        /// <summary>Makes the type resolvable as the interfaces it implements too.</summary>
        public ContainerRegistration WithImplementations() => new ContainerRegistration(ServiceType, Factory, true);

        internal void AddTo(IServiceCollection services, Type type, Func<IServiceProvider, object>? create)
        {
            if (create is null)
            {
                services.AddSingleton(type);
            }
            else
            {
                services.AddSingleton(type, create);
            }

            if (!withImplementations)
            {
                return;
            }

            foreach (Type implemented in type.GetInterfaces())
            {
                if (!type.IsGenericTypeDefinition)
                {
                    services.AddSingleton(implemented, provider => provider.GetRequiredService(type));
                }
                else if (implemented.GetGenericArguments().SequenceEqual(type.GetGenericArguments()))
                {
                    services.AddSingleton(implemented.GetGenericTypeDefinition(), type);
                }
            }
        }

        private readonly bool withImplementations;
    }
}
