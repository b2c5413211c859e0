// Stand-in for the company framework: the page that a paged query reads, counted from 1.
namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed record PageRequest(int PageNumber, int PageSize);
}
