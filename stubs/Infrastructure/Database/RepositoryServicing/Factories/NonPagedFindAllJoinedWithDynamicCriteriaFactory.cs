// Stand-in for the company framework: reads all rows that meet a condition, in identity order, joined to the tables they reference.
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class NonPagedFindAllJoinedWithDynamicCriteriaFactory<TModel>
    {
        public NonPagedFindAllJoinedWithDynamicCriteriaFactory(Container container, DbCommandProvider database, DatabaseToObjectAdapter<TModel> modelAdapter)
        {
            this.container = container;
            this.database = database;
            this.modelAdapter = modelAdapter;
        }

        public RepositoryQuery<NonPagedFindAllWithCriteriaRequest, TModel[]> Create()
        {
            var mapping = ModelMappings.JoinedOf<TModel>(container);
            return new RepositoryQuery<NonPagedFindAllWithCriteriaRequest, TModel[]>(async (request, database, cancellationToken) =>
                (await new TableQuery(mapping.TableMapping, mapping.TableMapping.Columns)
                    .JoinDependencies(mapping)
                    .Where(request.Criteria)
                    .Read(database ?? this.database, modelAdapter.FromDataReader, null, cancellationToken)
                    .ConfigureAwait(false)).ToArray());
        }

        private readonly Container container;
        private readonly DbCommandProvider database;
        private readonly DatabaseToObjectAdapter<TModel> modelAdapter;
    }
}
