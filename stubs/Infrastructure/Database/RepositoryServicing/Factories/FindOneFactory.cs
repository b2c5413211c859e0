// Stand-in for the company framework: reads one row by identity; null when there is none. Its adapter may read the
// tables that the row references, so the query joins them as FindOneJoinedFactory does.
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class FindOneFactory<TModel, TIdentity>
    {
        public FindOneFactory(
            Container container,
            DbCommandProvider database,
            DatabaseToObjectAdapter<TModel> modelAdapter,
            ObjectToDatabaseAdapter<TIdentity> identityAdapter)
        {
            joined = new FindOneJoinedFactory<TModel, TIdentity>(container, database, modelAdapter, identityAdapter);
        }

        public RepositoryQuery<TIdentity, TModel> Create() => joined.Create();

        private readonly FindOneJoinedFactory<TModel, TIdentity> joined;
    }
}
