// Stand-in for the company framework: the table mappings that a joined query may join, found by table name.
using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Domain.Infrastructure.Database.DataTransfer
{
    public sealed class NameOnlyTableMappingProvider
    {
        public NameOnlyTableMappingProvider(IEnumerable<TableMapping> tableMappings)
        {
            this.tableMappings = tableMappings.GroupBy(mapping => mapping.Table).ToDictionary(group => group.Key, group => group.First());
        }

        internal TableMapping? Find(string table) => tableMappings.GetValueOrDefault(table);

        private readonly Dictionary<string, TableMapping> tableMappings;
    }
}
