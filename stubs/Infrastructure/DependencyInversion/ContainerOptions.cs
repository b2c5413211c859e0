// Stand-in for the company framework: what a builder asks of the container it is part of.
namespace Solribex.Infrastructure.DependencyInversion
{
    internal readonly record struct ContainerOptions(
        bool AutoResolveUnmappedTypes,
        bool ValidateScopes,
        bool ConfirmCanGetSingletons,
        bool ValidateOnConstruction)
    {
        public ContainerOptions Or(ContainerOptions other) => new ContainerOptions(
            AutoResolveUnmappedTypes || other.AutoResolveUnmappedTypes,
            ValidateScopes || other.ValidateScopes,
            ConfirmCanGetSingletons || other.ConfirmCanGetSingletons,
            ValidateOnConstruction || other.ValidateOnConstruction);
    }
}
