// Stand-in for the company framework: the rows of one page.
namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed record Page<T>(T[] Items);
}
