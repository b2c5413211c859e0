// Stand-in for the company framework: for one row, its columns (identity and the identities it references) and, for
// each table that references it, the number of rows there that do (count_<table>); null when there is no such row.
using System.Linq;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class CountDependentsFactory<TModel, TIdentity, TResult>
    {
        public CountDependentsFactory(
            Container container,
            DbCommandProvider database,
            ObjectToDatabaseAdapter<TIdentity> identityAdapter,
            DatabaseToObjectAdapter<TResult> resultAdapter)
        {
            this.container = container;
            this.database = database;
            this.identityAdapter = identityAdapter;
            this.resultAdapter = resultAdapter;
        }

        public RepositoryQuery<TIdentity, TResult> Create()
        {
            var table = ModelMappings.TableOf<TModel>(container);
            return new RepositoryQuery<TIdentity, TResult>(async (identity, database, cancellationToken) =>
                (await new TableQuery(table, table.Columns)
                    .CountDependents()
                    .Where(identityAdapter.ToDbParameters(identity))
                    .Read(database ?? this.database, resultAdapter.FromDataReader, null, cancellationToken)
                    .ConfigureAwait(false)).FirstOrDefault()!);
        }

        private readonly Container container;
        private readonly DbCommandProvider database;
        private readonly ObjectToDatabaseAdapter<TIdentity> identityAdapter;
        private readonly DatabaseToObjectAdapter<TResult> resultAdapter;
    }
}
