// Stand-in for the company framework: a model whose query joins every column of each table it references.
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Domain.Infrastructure.Database.DataTransfer
{
    public sealed class ComposedModelTableMappingProvider<TModel, TTableMapping> : JoinedModelTableMappingProvider
        where TTableMapping : TableMapping
    {
        public ComposedModelTableMappingProvider(TTableMapping tableMapping, NameOnlyTableMappingProvider tableMappings)
            : base(tableMapping, tableMappings)
        {
        }

        internal override IEnumerable<string> DependencyColumns(TableMapping dependency) => dependency.Columns;
    }
}
