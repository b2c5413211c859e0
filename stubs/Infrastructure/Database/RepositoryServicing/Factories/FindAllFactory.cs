// Stand-in for the company framework: reads a page of rows in identity order. Their adapter may read the tables that
// the rows reference, so the query joins them as FindAllJoinedFactory does.
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class FindAllFactory<TModel>
    {
        public FindAllFactory(Container container, DbCommandProvider database, DatabaseToObjectAdapter<TModel> modelAdapter)
        {
            joined = new FindAllJoinedFactory<TModel>(container, database, modelAdapter);
        }

        public RepositoryQuery<PageRequest, Page<TModel>> Create() => joined.Create();

        private readonly FindAllJoinedFactory<TModel> joined;
    }
}
