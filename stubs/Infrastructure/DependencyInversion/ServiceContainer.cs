// Stand-in for the company framework: the container, handing on to Microsoft.Extensions.DependencyInjection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Infrastructure.DependencyInversion
{
    internal sealed class ServiceContainer : Container
    {
        private ServiceContainer(bool autoResolveUnmappedTypes)
        {
            this.autoResolveUnmappedTypes = autoResolveUnmappedTypes;
        }

        /// <summary>Every service type registered, open generic definitions included.</summary>
        internal IReadOnlyCollection<Type> ServiceTypes { get; private set; } = Array.Empty<Type>();

        public object? GetService(Type serviceType) => provider.GetService(serviceType);

        public T Resolve<T>() where T : notnull
        {
            object? service = provider.GetService(typeof(T));
            if (service is null && autoResolveUnmappedTypes && IsConcreteClass(typeof(T)))
            {
                service = ActivatorUtilities.CreateInstance(provider, typeof(T));
            }

            return service is T resolved ? resolved : throw new InvalidOperationException($"Nothing is registered as {typeof(T)}.");
        }

        internal static ServiceContainer Create(IServiceCollection services, IEnumerable<ContainerRegistration> registrations, ContainerOptions options)
        {
            var container = new ServiceContainer(options.AutoResolveUnmappedTypes);
            services.AddSingleton<Container>(container);
            services.AddTransient<IMediator>(provider => new Mediator(provider));
            services.AddTransient<ISender>(provider => provider.GetRequiredService<IMediator>());

            // An open generic type registered with a factory yields a closed instance, known only once it is built.
            var builtLater = new List<ContainerRegistration>();
            foreach (ContainerRegistration registration in registrations)
            {
                Func<Container, Type, object>? factory = registration.Factory;
                if (factory is not null && registration.ServiceType.IsGenericTypeDefinition)
                {
                    builtLater.Add(registration);
                    continue;
                }

                registration.AddTo(services, registration.ServiceType, factory is null ? null : _ => factory(container, registration.ServiceType));
            }

            if (options.AutoResolveUnmappedTypes)
            {
                AddUnmappedTypes(services);
            }

            if (builtLater.Count > 0)
            {
                container.provider = services.BuildServiceProvider();
                foreach (ContainerRegistration registration in builtLater)
                {
                    object instance = registration.Factory!(container, registration.ServiceType);
                    registration.AddTo(services, instance.GetType(), _ => instance);
                }
            }

            if (options.AutoResolveUnmappedTypes)
            {
                AddTableMappings(services);
            }

            container.ServiceTypes = services.Select(descriptor => descriptor.ServiceType).ToHashSet();
            container.provider = services.BuildServiceProvider(new ServiceProviderOptions
            {
                ValidateScopes = options.ValidateScopes,
                ValidateOnBuild = options.ValidateOnConstruction,
            });

            if (options.ConfirmCanGetSingletons)
            {
                foreach (Type serviceType in container.ServiceTypes.Where(type => !type.IsGenericTypeDefinition))
                {
                    container.provider.GetRequiredService(serviceType);
                }
            }

            return container;
        }

        /// <summary>Registers, as singletons, the concrete classes that registered types take in their constructors and nothing registers.</summary>
        private static void AddUnmappedTypes(IServiceCollection services)
        {
            var registered = services.Select(descriptor => descriptor.ServiceType).ToHashSet();
            var pending = new Queue<Type>(registered.Where(type => !type.IsGenericTypeDefinition && IsConcreteClass(type)));
            while (pending.TryDequeue(out Type? type))
            {
                ConstructorInfo? constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
                foreach (Type dependency in constructor?.GetParameters().Select(parameter => parameter.ParameterType) ?? Enumerable.Empty<Type>())
                {
                    bool isRegistered = registered.Contains(dependency)
                        || (dependency.IsGenericType && registered.Contains(dependency.GetGenericTypeDefinition()));
                    if (!isRegistered && IsConcreteClass(dependency))
                    {
                        services.AddSingleton(dependency);
                        registered.Add(dependency);
                        pending.Enqueue(dependency);
                    }
                }
            }
        }

        /// <summary>Makes every table mapping of the assemblies that hold a registered one resolvable as a TableMapping.</summary>
        private static void AddTableMappings(IServiceCollection services)
        {
            var registered = services.Select(descriptor => descriptor.ServiceType).ToHashSet();
            IEnumerable<Type> mappings = registered
                .Where(type => typeof(TableMapping).IsAssignableFrom(type))
                .Select(type => type.Assembly)
                .Distinct()
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(TableMapping).IsAssignableFrom(type) && IsConcreteClass(type));
            foreach (Type mapping in mappings)
            {
                if (!registered.Contains(mapping))
                {
                    services.AddSingleton(mapping);
                }

                services.AddSingleton(typeof(TableMapping), provider => provider.GetRequiredService(mapping));
            }
        }

        private static bool IsConcreteClass(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.IsArray && type != typeof(string)
                && !typeof(Delegate).IsAssignableFrom(type) && !type.ContainsGenericParameters;
        }

        private readonly bool autoResolveUnmappedTypes;
        private IServiceProvider provider = null!;
    }
}
