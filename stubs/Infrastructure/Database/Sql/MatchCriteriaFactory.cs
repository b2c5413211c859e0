// Stand-in for the company framework: makes the conditions that a query filters on.
namespace Solribex.Infrastructure.Database.Sql
{
    public static class MatchCriteriaFactory
    {
        public static MatchCriteria ColumnEqualsTo(string column, object? value) => new MatchCriteria(column, value);
    }
}
