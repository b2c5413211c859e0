// Stand-in for the company framework: Execute with its type arguments written out.
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public static class RepositoryQueryExtensions
    {
        public static Task<TOutput> Execute<TOutput>(this RepositoryQuery<Void, TOutput> query, CancellationToken cancellationToken)
        {
            return query.Execute(cancellationToken);
        }

        public static Task<TOutput> Execute<TInput, TOutput>(this RepositoryQuery<TInput, TOutput> query, TInput value, CancellationToken cancellationToken)
        {
            return query.Execute(value, cancellationToken);
        }
    }
}
