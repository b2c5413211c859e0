// Stand-in for the company framework: a part of a container, made of registrations or of other parts.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace Solribex.Infrastructure.DependencyInversion
{
    public abstract class ContainerBuilder
    {
        internal ContainerBuilder()
        {
        }

        /// <summary>The registrations of this part and of the parts it holds.</summary>
        internal abstract IEnumerable<ContainerRegistration> AllRegistrations { get; }

        /// <summary>The options that this part, or a part it holds, asks of the container.</summary>
        internal abstract ContainerOptions Options { get; }

        /// <summary>Builds the container; <paramref name="configure"/> adds what the host hands in, such as the database.</summary>
        public Container Build(Action<IServiceCollection>? configure = null)
        {
            var services = new ServiceCollection();
            configure?.Invoke(services);
            return ServiceContainer.Create(services, AllRegistrations, Options);
        }
    }
}
