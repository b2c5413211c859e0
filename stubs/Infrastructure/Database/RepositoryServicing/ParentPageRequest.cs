// Stand-in for the company framework: the page of one parent's rows that a paged query reads.
namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed record ParentPageRequest<TParentIdentity>(TParentIdentity Parent, int PageNumber, int PageSize);
}
