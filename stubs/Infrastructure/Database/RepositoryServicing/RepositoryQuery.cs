// Stand-in for the company framework: a query that a factory made, run against the database.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed class RepositoryQuery<TInput, TOutput>
    {
        internal RepositoryQuery(Func<TInput, DbCommandProvider?, CancellationToken, Task<TOutput>> run)
        {
            this.run = run;
        }

        public Task<TOutput> Execute(TInput value, CancellationToken cancellationToken) => run(value, null, cancellationToken);

        /// <param name="dbCommandProvider">The database to run on; null for the one the factory was given.</param>
        public Task<TOutput> Execute(TInput value, DbCommandProvider? dbCommandProvider, CancellationToken cancellationToken)
        {
            return run(value, dbCommandProvider, cancellationToken);
        }

        /// <summary>Runs a query that takes no input.</summary>
        public Task<TOutput> Execute(CancellationToken cancellationToken) => run(default!, null, cancellationToken);

        private readonly Func<TInput, DbCommandProvider?, CancellationToken, Task<TOutput>> run;
    }
}
