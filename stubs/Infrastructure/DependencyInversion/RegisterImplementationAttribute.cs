// Stand-in for the company framework: marks a class that a builder registers as its implementation.
using System;

namespace Solribex.Infrastructure.DependencyInversion
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RegisterImplementationAttribute : Attribute
    {
    }
}
