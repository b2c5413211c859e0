// Stand-in for the company framework: reads one row by identity, joined to the tables it references; null when there is none.
using System.Linq;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class FindOneJoinedFactory<TModel, TIdentity>
    {
        public FindOneJoinedFactory(
            Container container,
            DbCommandProvider database,
            DatabaseToObjectAdapter<TModel> modelAdapter,
            ObjectToDatabaseAdapter<TIdentity> identityAdapter)
        {
            this.container = container;
            this.database = database;
            this.modelAdapter = modelAdapter;
            this.identityAdapter = identityAdapter;
        }

        public RepositoryQuery<TIdentity, TModel> Create()
        {
            var mapping = ModelMappings.JoinedOf<TModel>(container);
            return new RepositoryQuery<TIdentity, TModel>(async (identity, database, cancellationToken) =>
                (await new TableQuery(mapping.TableMapping, mapping.TableMapping.Columns)
                    .JoinDependencies(mapping)
                    .Where(identityAdapter.ToDbParameters(identity))
                    .Read(database ?? this.database, modelAdapter.FromDataReader, null, cancellationToken)
                    .ConfigureAwait(false)).FirstOrDefault()!);
        }

        private readonly Container container;
        private readonly DbCommandProvider database;
        private readonly DatabaseToObjectAdapter<TModel> modelAdapter;
        private readonly ObjectToDatabaseAdapter<TIdentity> identityAdapter;
    }
}
