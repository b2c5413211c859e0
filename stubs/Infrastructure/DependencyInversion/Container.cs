// Stand-in for the company framework: the container that the builders make.
using System;

namespace Solribex.Infrastructure.DependencyInversion
{
    public interface Container : IServiceProvider
    {
        T Resolve<T>() where T : notnull;
    }
}
