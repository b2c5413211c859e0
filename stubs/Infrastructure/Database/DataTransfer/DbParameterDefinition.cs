// Stand-in for the company framework: a column value that a query filters on.
namespace Solribex.Infrastructure.Database.DataTransfer
{
    public sealed class DbParameterDefinition
    {
        /// <param name="table">The queried table, or the alias of a joined one.</param>
        public DbParameterDefinition(string table, string column, object? value)
        {
            Table = table;
            Name = column;
            Value = value;
        }

        /// <param name="name">A column of the queried table.</param>
        public DbParameterDefinition(string name, object? value)
        {
            Name = name;
            Value = value;
        }

        public string? Table { get; }

        public string Name { get; }

        public object? Value { get; }
    }
}
