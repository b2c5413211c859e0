// Stand-in for the company framework: a model whose query joins the identity and name of each table it references.
using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Domain.Infrastructure.Database.DataTransfer
{
    public sealed class NameOnlyDependenciesModelTableMappingProvider<TModel, TTableMapping> : JoinedModelTableMappingProvider
        where TTableMapping : TableMapping
    {
        public NameOnlyDependenciesModelTableMappingProvider(TTableMapping tableMapping, NameOnlyTableMappingProvider nameOnlyTableMappingProvider)
            : base(tableMapping, nameOnlyTableMappingProvider)
        {
        }

        internal override IEnumerable<string> DependencyColumns(TableMapping dependency)
        {
            return dependency.Name is null ? dependency.Identity : dependency.Identity.Append(dependency.Name);
        }
    }
}
