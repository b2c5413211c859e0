// Stand-in for the company framework: TableAliasing.GetTableAlias called on the joined table's name.
namespace Solribex.Infrastructure.Database.Sql
{
    public static class TableAliasingExtensions
    {
        public static string GetTableAlias(this string table, string joinedFromTable) => TableAliasing.GetTableAlias(table, joinedFromTable);
    }
}
