// Stand-in for the company framework: reads a page of identities and names in identity order.
using System.Linq;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class FindAllNamesFactory<TNameModel>
    {
        public FindAllNamesFactory(Container container, DbCommandProvider database, DatabaseToObjectAdapter<TNameModel> nameAdapter)
        {
            this.container = container;
            this.database = database;
            this.nameAdapter = nameAdapter;
        }

        public RepositoryQuery<PageRequest, Page<TNameModel>> Create()
        {
            var table = ModelMappings.TableOf<TNameModel>(container);
            var columns = table.Name is null ? table.Identity : table.Identity.Append(table.Name);
            return new RepositoryQuery<PageRequest, Page<TNameModel>>(async (page, database, cancellationToken) =>
                new Page<TNameModel>((await new TableQuery(table, columns)
                    .Read(database ?? this.database, nameAdapter.FromDataReader, page, cancellationToken)
                    .ConfigureAwait(false)).ToArray()));
        }

        private readonly Container container;
        private readonly DbCommandProvider database;
        private readonly DatabaseToObjectAdapter<TNameModel> nameAdapter;
    }
}
