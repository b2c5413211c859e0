// Stand-in for the company framework: tells which table holds a model, and which columns of the tables it references a query joins.
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Domain.Infrastructure.Database.DataTransfer
{
    public abstract class JoinedModelTableMappingProvider
    {
        private protected JoinedModelTableMappingProvider(TableMapping tableMapping, NameOnlyTableMappingProvider tableMappings)
        {
            TableMapping = tableMapping;
            this.tableMappings = tableMappings;
        }

        public TableMapping TableMapping { get; }

        internal TableMapping? FindDependency(string table) => tableMappings.Find(table);

        internal abstract IEnumerable<string> DependencyColumns(TableMapping dependency);

        private readonly NameOnlyTableMappingProvider tableMappings;
    }
}
