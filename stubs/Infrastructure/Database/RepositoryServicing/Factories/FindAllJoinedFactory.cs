// Stand-in for the company framework: reads a page of rows in identity order, joined to the tables they reference.
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class FindAllJoinedFactory<TModel>
    {
        public FindAllJoinedFactory(Container container, DbCommandProvider database, DatabaseToObjectAdapter<TModel> modelAdapter)
        {
            this.container = container;
            this.database = database;
            this.modelAdapter = modelAdapter;
        }

        public RepositoryQuery<PageRequest, Page<TModel>> Create()
        {
            var mapping = ModelMappings.JoinedOf<TModel>(container);
            return new RepositoryQuery<PageRequest, Page<TModel>>(async (page, database, cancellationToken) =>
                new Page<TModel>((await new TableQuery(mapping.TableMapping, mapping.TableMapping.Columns)
                    .JoinDependencies(mapping)
                    .Read(database ?? this.database, modelAdapter.FromDataReader, page, cancellationToken)
                    .ConfigureAwait(false)).ToArray()));
        }

        private readonly Container container;
        private readonly DbCommandProvider database;
        private readonly DatabaseToObjectAdapter<TModel> modelAdapter;
    }
}
