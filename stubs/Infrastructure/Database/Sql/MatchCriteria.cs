// Stand-in for the company framework: a condition on a column of the queried table.
namespace Solribex.Infrastructure.Database.Sql
{
    public sealed class MatchCriteria
    {
        internal MatchCriteria(string column, object? value)
        {
            Column = column;
            Value = value;
        }

        internal string Column { get; }

        internal object? Value { get; }
    }
}
