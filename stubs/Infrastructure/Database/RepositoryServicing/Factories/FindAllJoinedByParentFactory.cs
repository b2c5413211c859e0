// Stand-in for the company framework: reads a page of the rows of one parent, joined to the tables they reference.
// The parent's identity columns, as its adapter gives them, filter the columns of the same name in the child.
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public sealed class FindAllJoinedByParentFactory<TModel, TParentModel, TParentIdentity>
    {
        public FindAllJoinedByParentFactory(
            Container container,
            DbCommandProvider database,
            DatabaseToObjectAdapter<TModel> modelAdapter,
            ObjectToDatabaseAdapter<TParentIdentity> parentIdentityAdapter)
        {
            this.container = container;
            this.database = database;
            this.modelAdapter = modelAdapter;
            this.parentIdentityAdapter = parentIdentityAdapter;
        }

        public RepositoryQuery<ParentPageRequest<TParentIdentity>, Page<TModel>> Create()
        {
            var mapping = ModelMappings.JoinedOf<TModel>(container);
            return new RepositoryQuery<ParentPageRequest<TParentIdentity>, Page<TModel>>(async (page, database, cancellationToken) =>
                new Page<TModel>((await new TableQuery(mapping.TableMapping, mapping.TableMapping.Columns)
                    .JoinDependencies(mapping)
                    .Where(parentIdentityAdapter.ToDbParameters(page.Parent))
                    .Read(database ?? this.database, modelAdapter.FromDataReader, new PageRequest(page.PageNumber, page.PageSize), cancellationToken)
                    .ConfigureAwait(false)).ToArray()));
        }

        private readonly Container container;
        private readonly DbCommandProvider database;
        private readonly DatabaseToObjectAdapter<TModel> modelAdapter;
        private readonly ObjectToDatabaseAdapter<TParentIdentity> parentIdentityAdapter;
    }
}
