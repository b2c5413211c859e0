// Stand-in for the company framework: the description of one table that the queries read.
using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.DataMapping
{
    public abstract class TableMapping
    {
        /// <param name="table">The table's name.</param>
        /// <param name="identity">Its identity column(s).</param>
        /// <param name="name">Its name column, or null when it has none.</param>
        /// <param name="columns">Every column the adapters read from it, identity and name included.</param>
        /// <param name="dependencies">The tables it references; it holds their identity columns under the same names.</param>
        /// <param name="dependents">The tables that reference it, holding its identity columns under the same names.</param>
        protected TableMapping(string table, string[] identity, string? name, string[] columns, string[] dependencies, string[] dependents)
        {
            Table = table;
            Identity = identity;
            Name = name;
            Columns = columns;
            Dependencies = dependencies;
            Dependents = dependents;
        }

        public string Table { get; }

        public IReadOnlyList<string> Identity { get; }

        public string? Name { get; }

        public IReadOnlyList<string> Columns { get; }

        public IReadOnlyList<string> Dependencies { get; }

        public IReadOnlyList<string> Dependents { get; }
    }
}
