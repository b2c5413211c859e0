// Stand-in for the company framework: counts the rows of a model's table.
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class CountAllFactory<TModel>
    {
        public CountAllFactory(Container container, DbCommandProvider database)
        {
            this.container = container;
            this.database = database;
        }

        public RepositoryQuery<Void, long> Create()
        {
            var table = ModelMappings.TableOf<TModel>(container);
            return new RepositoryQuery<Void, long>((_, database, cancellationToken) =>
                TableQuery.CountAll(database ?? this.database, table, cancellationToken));
        }

        private readonly Container container;
        private readonly DbCommandProvider database;
    }
}
